/*
 * Update input: the add fields plus the Id of the warehouse to change.
 */
namespace SysaTro.Module.Wms.Application.WarehouseService.ViewModels
{
    public class WarehouseUpdateModel : WarehouseAddModel
    {
        public int Id { get; set; }
    }
}
