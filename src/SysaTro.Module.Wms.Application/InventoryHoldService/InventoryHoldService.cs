/*
 * Holds against inventory records, handled entirely by the inherited CrudService. Add maps the
 * inventory id and the reason onto a new entity and returns its generated Id.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryHoldService.ViewModels;
using SysaTro.Module.Wms.Domain.InventoryHold;
using SysaTro.Module.Wms.Domain.InventoryHold.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.InventoryHoldService
{
    public class InventoryHoldService : CrudService<InventoryHoldEntity, long, InventoryHoldAddModel, InventoryHoldUpdateModel, InventoryHoldQueryModel>, IInventoryHoldService
    {
        public InventoryHoldService(WmsDbContext db) : base(db)
        {
        }
    }
}
