/*
 * Hold placed on an inventory row, linked by InventoryId, with reason.
 */
namespace SysaTro.Module.Wms.Domain.InventoryHold
{
    public class InventoryHoldEntity : EntityBase<long>
    {
        public long InventoryId { get; set; }
        public string Reason { get; set; }
    }
}
