/*
 * Inventory detail input plus the Id that locates the row.
 */
namespace SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels
{
    public class InventoryDetailUpdateModel : InventoryDetailAddModel
    {
        public long Id { get; set; }
    }
}
