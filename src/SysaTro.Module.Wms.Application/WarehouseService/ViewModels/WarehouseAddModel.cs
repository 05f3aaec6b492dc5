/*
 * Input holding the code and name for a new warehouse.
 */
namespace SysaTro.Module.Wms.Application.WarehouseService.ViewModels
{
    public class WarehouseAddModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
