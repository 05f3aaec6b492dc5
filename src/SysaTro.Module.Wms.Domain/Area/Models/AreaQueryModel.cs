/*
 * Area filters; WarehouseId is nullable so it can be left unset.
 */
namespace SysaTro.Module.Wms.Domain.Area.Models
{
    public class AreaQueryModel
    {
        public int? WarehouseId { get; set; }
        public string Code { get; set; }
    }
}
