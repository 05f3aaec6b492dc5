/*
 * Filter for facility records by their code.
 */
namespace SysaTro.Module.Wms.Domain.Facility.Models
{
    public class FacilityQueryModel
    {
        public string Code { get; set; }
    }
}
