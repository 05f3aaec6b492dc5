/*
 * Filter for warehouse records by their warehouse code.
 */
namespace SysaTro.Module.Wms.Domain.Warehouse.Models
{
    public class WarehouseQueryModel
    {
        public string Code { get; set; }
    }
}
