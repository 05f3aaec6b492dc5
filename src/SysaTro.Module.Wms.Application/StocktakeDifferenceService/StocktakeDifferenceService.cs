/*
 * Stocktake difference service over CrudService. StockTakeDifferentAdd saves counted lines with
 * Qty taken from current container stock, then marks their stocktakes 已完成. StockTakeAdjust
 * requires inventory for the container, updates the difference row, writes CountQty into the
 * matching detail and flags the difference as adjusted.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using SysaTro.Module.Wms.Domain.Inventory;
using SysaTro.Module.Wms.Domain.InventoryDetail;
using SysaTro.Module.Wms.Domain.Location;
using SysaTro.Module.Wms.Domain.Location.Models;
using SysaTro.Module.Wms.Domain.Stocktake;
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
            // The caller's filters apply first, and the result is always limited to locations of
            // type 出入口.
            return ResultModel.Success(await _db.Set<LocationEntity>().Filter(model).Where(x => x.LocationType == LocationType.出入口).ToListAsync());
        }

        public async Task<IResultModel> StockTakeDifferentAdd(List<StocktakeDifferenceAddModel> models)
        {
            var lines = models.Adapt<List<StocktakeDifferenceEntity>>();
            foreach (var line in lines)
            {
                var details = await _db.ContainerDetails(line.ContainerCode).Where(x => x.SkuCode == line.SkuCode).ToListAsync();
                // Qty becomes the sum of this SKU's detail quantities in the container, e.g. 4 and
                // 6 give 10, replacing any value sent in. Each line runs its own query.
                line.Qty = details.Sum(x => x.Qty);
            }
            _db.AddRange(lines);
            await _db.SaveChangesAsync();
            var ids = lines.Select(x => x.StocktakeId).ToList();
            // A direct database update that runs after the lines are saved; an empty input list
            // matches no stocktake.
            await _db.Set<StocktakeEntity>().Where(x => ids.Contains(x.Id)).ExecuteUpdateAsync(s => s.SetProperty(x => x.Status, StocktakeStatus.已完成));
            return ResultModel.Success(lines);
        }

        public async Task<IResultModel> StockTakeAdjust(StocktakeDifferenceUpdateModel model)
        {
            var inventory = await _db.Set<InventoryEntity>().FirstOrDefaultAsync(x => x.ContainerCode == model.ContainerCode);
            // Update saves the difference row found by model.Id. It only runs if the container has
            // inventory, and either failure returns early.
            var result = inventory == null ? ResultModel.Failed("数据不存在") : await Update(model);
            if (!result.Successful)
                return result;
            var detail = await _db.ContainerDetails(model.ContainerCode).FirstOrDefaultAsync(x => x.SkuCode == model.SkuCode);
            if (detail == null)
            {
                // There is no detail for this SKU yet, so one is created under the inventory found
                // above.
                detail = new InventoryDetailEntity { InventoryId = inventory.Id, SkuCode = model.SkuCode };
                _db.Add(detail);
            }
            // The counted quantity becomes the stock, e.g. stock 10 and a count of 8 leaves 8.
            detail.Qty = model.CountQty;
            (await _db.Set<StocktakeDifferenceEntity>().FindAsync(model.Id)).Adjusted = true;
            // Commits the detail quantity and the Adjusted flag together; FindAsync above returned
            // the difference row that Update already tracks.
            await _db.SaveChangesAsync();
            return ResultModel.Success();
        }
    }
}
