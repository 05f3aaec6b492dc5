/*
 * Declares the zone service: generic int-keyed CRUD over the zone models, lookup by id, and
 * ZoneInit, which fills a zone with a grid of locations.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.ZoneService.ViewModels;
using SysaTro.Module.Wms.Domain.Zone.Models;

namespace SysaTro.Module.Wms.Application.ZoneService
{
    public interface IZoneService : ICrudService<int, ZoneAddModel, ZoneUpdateModel, ZoneQueryModel>
    {
        Task<IResultModel> Get(int id);

        Task<IResultModel> ZoneInit(ZoneInitModel model);
    }
}
