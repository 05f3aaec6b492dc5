/*
 * EF Core context for the module. The model is built by reflection: every type in the domain
 * assembly whose name ends in Entity is mapped, with no DbSet properties, so ZoneService reaches
 * tables through Set<T>(). Renaming a class to drop that suffix unmaps it. ContainerDetails gives
 * a composable query of inventory detail lines for one container.
 */
using Microsoft.EntityFrameworkCore;
using SysaTro.Module.Wms.Domain;
using SysaTro.Module.Wms.Domain.Inventory;
using SysaTro.Module.Wms.Domain.InventoryDetail;

namespace SysaTro.Module.Wms.Infrastructure
{
    public class WmsDbContext : DbContext
    {
        public WmsDbContext(DbContextOptions<WmsDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var type in typeof(EntityBase<>).Assembly.GetTypes().Where(t => t.Name.EndsWith("Entity")))
            {
                modelBuilder.Entity(type);
            }
        }

        public IQueryable<InventoryDetailEntity> ContainerDetails(string containerCode)
        {
            // Keeps details whose parent inventory, matched on InventoryId, has the given
            // ContainerCode; nothing runs until the query is enumerated.
            return Set<InventoryDetailEntity>().Where(d => Set<InventoryEntity>().Any(i => i.Id == d.InventoryId && i.ContainerCode == containerCode));
        }
    }
}
