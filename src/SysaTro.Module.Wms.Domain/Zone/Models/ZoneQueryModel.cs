/*
 * Zone filters; AreaId is nullable so it can be left unset.
 */
namespace SysaTro.Module.Wms.Domain.Zone.Models
{
    public class ZoneQueryModel
    {
        public int? AreaId { get; set; }
        public string Code { get; set; }
    }
}
