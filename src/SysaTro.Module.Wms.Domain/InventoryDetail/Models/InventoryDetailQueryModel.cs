/*
 * Filter for detail lines; InventoryId is nullable so it can be omitted.
 */
namespace SysaTro.Module.Wms.Domain.InventoryDetail.Models
{
    public class InventoryDetailQueryModel
    {
        public long? InventoryId { get; set; }
    }
}
