/*
 * Inventory hold contract made solely of the generic CRUD operations, keyed by long.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryHoldService.ViewModels;
using SysaTro.Module.Wms.Domain.InventoryHold.Models;

namespace SysaTro.Module.Wms.Application.InventoryHoldService
{
    public interface IInventoryHoldService : ICrudService<long, InventoryHoldAddModel, InventoryHoldUpdateModel, InventoryHoldQueryModel>
    {
    }
}
