using Microsoft.EntityFrameworkCore;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using SysaTro.Module.Wms.Domain.Location;
using SysaTro.Module.Wms.Domain.Location.Models;
using SysaTro.Module.Wms.Domain.StocktakeDifference;
using SysaTro.Module.Wms.Domain.StocktakeDifference.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.StocktakeDifferenceService
{
    public class StocktakeDifferenceService : CrudService<StocktakeDifferenceEntity, long, StocktakeDifferenceAddModel, StocktakeDifferenceUpdateModel, StocktakeDifferenceQueryModel>, IStocktakeDifferenceService
    {
        public StocktakeDifferenceService(WmsDbContext db) : base(db)
        {
        }

        public async Task<IResultModel> InOrOutPortsGet(LocationQueryModel model)
        {
            return ResultModel.Success(await _db.Set<LocationEntity>().Filter(model).Where(x => x.LocationType == LocationType.出入口).ToListAsync());
        }

        public Task<IResultModel> StockTakeDifferentAdd(List<StocktakeDifferenceAddModel> models)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel> StockTakeAdjust(StocktakeDifferenceUpdateModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }
    }
}
