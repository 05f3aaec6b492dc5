/*
 * Update input: the zone add fields plus the Id of the zone to change.
 */
namespace SysaTro.Module.Wms.Application.ZoneService.ViewModels
{
    public class ZoneUpdateModel : ZoneAddModel
    {
        public int Id { get; set; }
    }
}
