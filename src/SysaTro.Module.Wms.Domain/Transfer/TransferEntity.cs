/*
 * Transfer between two warehouses, whose int ids match WarehouseEntity's int key.
 */
namespace SysaTro.Module.Wms.Domain.Transfer
{
    public class TransferEntity : EntityBase<long>
    {
        public string Code { get; set; }
        public int FromWarehouseId { get; set; }
        public int ToWarehouseId { get; set; }
    }
}
