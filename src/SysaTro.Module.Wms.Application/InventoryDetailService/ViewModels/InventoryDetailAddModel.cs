/*
 * One SKU line of an inventory record: the parent inventory id, the SKU code and the quantity.
 */
namespace SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels
{
    public class InventoryDetailAddModel
    {
        public long InventoryId { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
    }
}
