/*
 * Zone in an area; its Code prefixes every location code ZoneInit builds, and its ZoneType is
 * copied onto those locations.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Domain.Zone
{
    public class ZoneEntity : EntityBase<int>
    {
        public int AreaId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public ZoneType ZoneType { get; set; }
    }
}
