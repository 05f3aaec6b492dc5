/*
 * Inventory detail contract exposing only the generic CRUD operations over long keys.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;
using SysaTro.Module.Wms.Domain.InventoryDetail.Models;

namespace SysaTro.Module.Wms.Application.InventoryDetailService
{
    public interface IInventoryDetailService : ICrudService<long, InventoryDetailAddModel, InventoryDetailUpdateModel, InventoryDetailQueryModel>
    {
    }
}
