/*
 * Area input plus the Id that Update uses to find the row.
 */
namespace SysaTro.Module.Wms.Application.AreaService.ViewModels
{
    public class AreaUpdateModel : AreaAddModel
    {
        public int Id { get; set; }
    }
}
