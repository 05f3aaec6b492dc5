/*
 * Declares the warehouse service: the generic int-keyed CRUD operations over the warehouse add,
 * update and query models, plus lookup by id.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.WarehouseService.ViewModels;
using SysaTro.Module.Wms.Domain.Warehouse.Models;

namespace SysaTro.Module.Wms.Application.WarehouseService
{
    public interface IWarehouseService : ICrudService<int, WarehouseAddModel, WarehouseUpdateModel, WarehouseQueryModel>
    {
        Task<IResultModel> Get(int id);
    }
}
