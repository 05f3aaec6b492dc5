/*
 * Area service contract: the generic CRUD operations plus Get by id, which CrudService's public
 * Get method already satisfies.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.AreaService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.Area.Models;

namespace SysaTro.Module.Wms.Application.AreaService
{
    public interface IAreaService : ICrudService<int, AreaAddModel, AreaUpdateModel, AreaQueryModel>
    {
        Task<IResultModel> Get(int id);
    }
}
