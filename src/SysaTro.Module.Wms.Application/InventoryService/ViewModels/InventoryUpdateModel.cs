/*
 * Inventory header input plus the Id that identifies the record.
 */
namespace SysaTro.Module.Wms.Application.InventoryService.ViewModels
{
    public class InventoryUpdateModel : InventoryAddModel
    {
        public long Id { get; set; }
    }
}
