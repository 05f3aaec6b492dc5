/*
 * Shared location fields: the location and zone type enums, the InsideOrOutside string and a group
 * name.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Application.LocationService.ViewModels
{
    public class LocationBaseModel
    {
        public LocationType LocationType { get; set; }
        public ZoneType ZoneType { get; set; }
        public string InsideOrOutside { get; set; }
        public string Group { get; set; }
    }
}
