/*
 * Stocktake task service whose tasks move 待派发 → 已派发 → 已出库, and RevokeSend steps back from 已派发 to
 * 待派发. Every transition goes through ChangeStatus, which changes only tasks currently in the
 * expected source status, directly in the database, and returns how many rows changed. Send and
 * RevokeSend select tasks by id, while StockTakeOutBound uses the query model's filters.
 */
using Microsoft.EntityFrameworkCore;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using SysaTro.Module.Wms.Domain.Stocktake;
using SysaTro.Module.Wms.Domain.Stocktake.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.StocktakeService
{
    public class StocktakeService : CrudService<StocktakeEntity, long, StocktakeAddModel, StocktakeUpdateModel, StocktakeQueryModel>, IStocktakeService
    {
        public StocktakeService(WmsDbContext db) : base(db)
        {
        }

        public Task<IResultModel> Send(List<StocktakeUpdateModel> models)
        {
            return ChangeStatus(Tasks(models), StocktakeStatus.待派发, StocktakeStatus.已派发);
        }

        public Task<IResultModel> RevokeSend(List<StocktakeUpdateModel> models)
        {
            return ChangeStatus(Tasks(models), StocktakeStatus.已派发, StocktakeStatus.待派发);
        }

        public async Task<IResultModel> StockTakeTaskData(StocktakeQueryModel model)
        {
            return ResultModel.Success(await _db.Set<StocktakeEntity>().Filter(model).Where(x => x.Status == StocktakeStatus.已派发).ToListAsync());
        }

        public async Task<IResultModel> StockTakeSkuData(StocktakeQueryModel model)
        {
            // Only ContainerCode from the query model is used here, and all other filters are
            // ignored.
            return ResultModel.Success(await _db.ContainerDetails(model.ContainerCode).ToListAsync());
        }

        public Task<IResultModel> StockTakeOutBound(StocktakeQueryModel model)
        {
            // A query model with no non-null properties adds no filter, so every 已派发 task moves to
            // 已出库.
            return ChangeStatus(_db.Set<StocktakeEntity>().Filter(model), StocktakeStatus.已派发, StocktakeStatus.已出库);
        }

        private IQueryable<StocktakeEntity> Tasks(List<StocktakeUpdateModel> models)
        {
            // Only the Ids of the models matter, and their other fields are ignored.
            var ids = models.Select(x => x.Id).ToList();
            return _db.Set<StocktakeEntity>().Where(x => ids.Contains(x.Id));
        }

        private async Task<IResultModel> ChangeStatus(IQueryable<StocktakeEntity> tasks, StocktakeStatus from, StocktakeStatus to)
        {
            // ExecuteUpdateAsync bypasses the change tracker and returns the affected row count,
            // e.g. sending three ids where one is already 已派发 returns 2.
            return ResultModel.Success(await tasks.Where(x => x.Status == from).ExecuteUpdateAsync(s => s.SetProperty(x => x.Status, to)));
        }
    }
}
