/*
 * Container master record holding code and name under a long key.
 */
namespace SysaTro.Module.Wms.Domain.ContainerMasterData
{
    public class ContainerMasterDataEntity : EntityBase<long>
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
