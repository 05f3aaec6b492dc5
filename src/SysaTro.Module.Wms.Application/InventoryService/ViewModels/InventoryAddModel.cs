/*
 * Header fields for an inventory record: container code, location code and lot.
 */
namespace SysaTro.Module.Wms.Application.InventoryService.ViewModels
{
    public class InventoryAddModel
    {
        public string ContainerCode { get; set; }
        public string LocationCode { get; set; }
        public string Lot { get; set; }
    }
}
