/*
 * Hold input plus the Id used to find the row.
 */
namespace SysaTro.Module.Wms.Application.InventoryHoldService.ViewModels
{
    public class InventoryHoldUpdateModel : InventoryHoldAddModel
    {
        public long Id { get; set; }
    }
}
