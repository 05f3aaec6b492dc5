/*
 * Location filters; both fields are nullable so either can be left unset.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Domain.Location.Models
{
    public class LocationQueryModel
    {
        public int? ZoneId { get; set; }
        public LocationType? LocationType { get; set; }
    }
}
