/*
 * Shared Id of type TKey; WmsDbContext scans this assembly for entity types.
 */
namespace SysaTro.Module.Wms.Domain
{
    public abstract class EntityBase<TKey>
    {
        public TKey Id { get; set; }
    }
}
