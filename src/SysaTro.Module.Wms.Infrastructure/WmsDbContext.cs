using Microsoft.EntityFrameworkCore;
using SysaTro.Module.Wms.Domain;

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
    }
}
