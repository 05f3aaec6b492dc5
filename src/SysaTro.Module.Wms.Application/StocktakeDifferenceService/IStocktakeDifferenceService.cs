/*
 * Stocktake difference contract: the generic CRUD operations plus listing port locations,
 * recording counted differences in bulk while completing their stocktakes, and applying one
 * counted quantity back to inventory.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels;
using SysaTro.Module.Wms.Domain.Location.Models;
using SysaTro.Module.Wms.Domain.StocktakeDifference.Models;

namespace SysaTro.Module.Wms.Application.StocktakeDifferenceService
{
    public interface IStocktakeDifferenceService : ICrudService<long, StocktakeDifferenceAddModel, StocktakeDifferenceUpdateModel, StocktakeDifferenceQueryModel>
    {
        Task<IResultModel> InOrOutPortsGet(LocationQueryModel model);

        Task<IResultModel> StockTakeDifferentAdd(List<StocktakeDifferenceAddModel> models);

        Task<IResultModel> StockTakeAdjust(StocktakeDifferenceUpdateModel model);
    }
}
