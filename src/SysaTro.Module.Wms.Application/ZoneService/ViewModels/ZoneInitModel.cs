/*
 * Grid request for ZoneInit: the target zone, the type given to every new location, and the row,
 * column and layer counts.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Application.ZoneService.ViewModels
{
    public class ZoneInitModel
    {
        public int ZoneId { get; set; }
        public LocationType LocationType { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public int Layers { get; set; }
    }
}
