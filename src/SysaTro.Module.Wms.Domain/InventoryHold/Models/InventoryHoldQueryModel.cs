/*
 * Filter for holds; InventoryId is nullable so it can be omitted.
 */
namespace SysaTro.Module.Wms.Domain.InventoryHold.Models
{
    public class InventoryHoldQueryModel
    {
        public long? InventoryId { get; set; }
    }
}
