/*
 * Facility input plus the Id used to find the row.
 */
namespace SysaTro.Module.Wms.Application.FacilityService.ViewModels
{
    public class FacilityUpdateModel : FacilityAddModel
    {
        public long Id { get; set; }
    }
}
