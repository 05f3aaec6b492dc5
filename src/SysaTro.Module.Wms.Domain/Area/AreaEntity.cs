/*
 * Area in a warehouse, linked by int WarehouseId, with code and name.
 */
namespace SysaTro.Module.Wms.Domain.Area
{
    public class AreaEntity : EntityBase<int>
    {
        public int WarehouseId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
