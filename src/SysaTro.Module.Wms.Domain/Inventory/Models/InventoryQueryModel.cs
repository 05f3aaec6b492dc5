/*
 * Two string filters, container code and location code, each null when unset.
 */
namespace SysaTro.Module.Wms.Domain.Inventory.Models
{
    public class InventoryQueryModel
    {
        public string ContainerCode { get; set; }
        public string LocationCode { get; set; }
    }
}
