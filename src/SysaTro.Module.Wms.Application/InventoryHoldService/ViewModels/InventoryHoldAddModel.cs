/*
 * Input naming the held inventory record and the hold reason.
 */
namespace SysaTro.Module.Wms.Application.InventoryHoldService.ViewModels
{
    public class InventoryHoldAddModel
    {
        public long InventoryId { get; set; }
        public string Reason { get; set; }
    }
}
