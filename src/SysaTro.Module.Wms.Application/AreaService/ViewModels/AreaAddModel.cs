/*
 * Input for creating an area, which Mapster maps onto the area entity.
 */
namespace SysaTro.Module.Wms.Application.AreaService.ViewModels
{
    public class AreaAddModel
    {
        public int WarehouseId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
