/*
 * Per-SKU quantity line of an inventory row; WmsDbContext.ContainerDetails selects these by
 * container code.
 */
namespace SysaTro.Module.Wms.Domain.InventoryDetail
{
    public class InventoryDetailEntity : EntityBase<long>
    {
        public long InventoryId { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
    }
}
