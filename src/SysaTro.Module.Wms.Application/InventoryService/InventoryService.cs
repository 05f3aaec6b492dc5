/*
 * Inventory header service built on CrudService, adding three operations. Create inserts a header
 * and then its detail lines. ExportLocation writes the filtered headers to the configured export
 * folder. QueryInventoryOut deletes a header together with its details.
 */
using Mapster;
using SysaTro.Lib.Config.Abstractions;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryService.ViewModels;
using SysaTro.Module.Wms.Domain.Inventory;
using SysaTro.Module.Wms.Domain.Inventory.Models;
using SysaTro.Module.Wms.Domain.InventoryDetail;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.InventoryService
{
    public class InventoryService : CrudService<InventoryEntity, long, InventoryAddModel, InventoryUpdateModel, InventoryQueryModel>, IInventoryService
    {
        private readonly IConfigProvider _configProvider;

        public InventoryService(WmsDbContext db, IConfigProvider configProvider) : base(db)
        {
            _configProvider = configProvider;
        }

        public async Task<IResultModel> Create(InventoryCreateModel model)
        {
            var header = model.InventoryHeader.Adapt<InventoryEntity>();
            _db.Add(header);
            // Saved first so that the database-generated header Id exists before the details are
            // linked to it.
            await _db.SaveChangesAsync();
            // Stamps the new header Id onto the caller's own detail models, so Details must be
            // non-null.
            model.Details.ForEach(x => x.InventoryId = header.Id);
            _db.AddRange(model.Details.Adapt<List<InventoryDetailEntity>>());
            await _db.SaveChangesAsync();
            return ResultModel.Success(header.Id);
        }

        public Task<IResultModel<ExportFileModel>> ExportLocation(InventoryQueryModel model)
        {
            return Export(model, _configProvider.Get<WmsConfig>().ExportPath);
        }

        public Task<IResultModel> QueryInventoryOut(InventoryUpdateModel model)
        {
            // Only marks the details for removal; they are written, together with the header, by
            // the SaveChangesAsync inside Delete.
            _db.RemoveRange(_db.Set<InventoryDetailEntity>().Where(x => x.InventoryId == model.Id));
            return Delete(model.Id);
        }
    }
}
