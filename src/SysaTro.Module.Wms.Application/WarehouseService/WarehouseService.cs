/*
 * Gives warehouses all their CRUD behaviour through the generic CrudService, bound to
 * WarehouseEntity, an int key and the warehouse view models, over the injected WmsDbContext.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.WarehouseService.ViewModels;
using SysaTro.Module.Wms.Domain.Warehouse;
using SysaTro.Module.Wms.Domain.Warehouse.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.WarehouseService
{
    public class WarehouseService : CrudService<WarehouseEntity, int, WarehouseAddModel, WarehouseUpdateModel, WarehouseQueryModel>, IWarehouseService
    {
        public WarehouseService(WmsDbContext db) : base(db)
        {
        }
    }
}
