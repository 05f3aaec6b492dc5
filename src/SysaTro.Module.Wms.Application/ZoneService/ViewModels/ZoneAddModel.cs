/*
 * Input for a new zone under an area; ZoneInit later copies ZoneType onto each location it
 * generates.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Application.ZoneService.ViewModels
{
    public class ZoneAddModel
    {
        public int AreaId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public ZoneType ZoneType { get; set; }
    }
}
