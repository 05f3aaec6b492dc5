/*
 * Stock in a container at a location, both referenced by code strings, with a lot.
 */
namespace SysaTro.Module.Wms.Domain.Inventory
{
    public class InventoryEntity : EntityBase<long>
    {
        public string ContainerCode { get; set; }
        public string LocationCode { get; set; }
        public string Lot { get; set; }
    }
}
