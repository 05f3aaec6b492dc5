/*
 * Stocktake task contract: the generic CRUD operations plus dispatching and revoking tasks by id,
 * listing dispatched tasks, listing a container's inventory details, and moving dispatched tasks
 * to outbound.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeService.ViewModels;
using SysaTro.Module.Wms.Domain.Stocktake.Models;

namespace SysaTro.Module.Wms.Application.StocktakeService
{
    public interface IStocktakeService : ICrudService<long, StocktakeAddModel, StocktakeUpdateModel, StocktakeQueryModel>
    {
        Task<IResultModel> Send(List<StocktakeUpdateModel> models);

        Task<IResultModel> RevokeSend(List<StocktakeUpdateModel> models);

        Task<IResultModel> StockTakeTaskData(StocktakeQueryModel model);

        Task<IResultModel> StockTakeSkuData(StocktakeQueryModel model);

        Task<IResultModel> StockTakeOutBound(StocktakeQueryModel model);
    }
}
