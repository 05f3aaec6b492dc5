using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeService.ViewModels;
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
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel> RevokeSend(List<StocktakeUpdateModel> models)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel> StockTakeTaskData(StocktakeQueryModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel> StockTakeSkuData(StocktakeQueryModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel> StockTakeOutBound(StocktakeQueryModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }
    }
}
