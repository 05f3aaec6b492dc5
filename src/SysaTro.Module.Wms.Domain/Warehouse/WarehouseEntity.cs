/*
 * Warehouse with code and name; its key is int, unlike most entities.
 */
namespace SysaTro.Module.Wms.Domain.Warehouse
{
    public class WarehouseEntity : EntityBase<int>
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
