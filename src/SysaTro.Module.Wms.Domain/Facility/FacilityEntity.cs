/*
 * Facility record holding code and name under a long key.
 */
namespace SysaTro.Module.Wms.Domain.Facility
{
    public class FacilityEntity : EntityBase<long>
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
