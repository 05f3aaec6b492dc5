/*
 * Storage location in a zone; ZoneInit sets Code to the zone code plus Group (row-column-layer)
 * and copies ZoneType from the zone.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Domain.Location
{
    public class LocationEntity : EntityBase<long>
    {
        public int ZoneId { get; set; }
        public string Code { get; set; }
        public LocationType LocationType { get; set; }
        public ZoneType ZoneType { get; set; }
        public string InsideOrOutside { get; set; }
        public string Group { get; set; }
    }
}
