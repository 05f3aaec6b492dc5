/*
 * Storer master record holding code and name under a long key.
 */
namespace SysaTro.Module.Wms.Domain.StorerMasterData
{
    public class StorerMasterDataEntity : EntityBase<long>
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
