/*
 * Generic CRUD base for the WMS services: every operation works on TEntity's set in one injected
 * WmsDbContext, maps view models with Mapster and wraps the outcome in a ResultModel. Key lookups
 * use FindAsync and return a failure result when nothing matches. Query and Export share the
 * reflection-based Filter, so one query model narrows both the list and the spreadsheet in the
 * same way.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using MiniExcelLibs;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Domain;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.Core
{
    public abstract class CrudService<TEntity, TKey, TAddModel, TUpdateModel, TQueryModel> : ICrudService<TKey, TAddModel, TUpdateModel, TQueryModel>
        where TEntity : EntityBase<TKey>
    {
        protected readonly WmsDbContext _db;

        protected CrudService(WmsDbContext db)
        {
            _db = db;
        }

        public async Task<IResultModel> Query(TQueryModel model)
        {
            // Each non-null query model property becomes an equality filter, and with no paging
            // every matching row is loaded.
            return ResultModel.Success(await _db.Set<TEntity>().Filter(model).ToListAsync());
        }

        public async Task<IResultModel> Add(TAddModel model)
        {
            var entity = model.Adapt<TEntity>();
            _db.Add(entity);
            await _db.SaveChangesAsync();
            // Id is read after saving so that a database-generated key is filled in.
            return ResultModel.Success(entity.Id);
        }

        public async Task<IResultModel> Delete(TKey id)
        {
            var entity = await _db.Set<TEntity>().FindAsync(id);
            if (entity == null)
                return ResultModel.Failed("数据不存在");
            _db.Remove(entity);
            await _db.SaveChangesAsync();
            return ResultModel.Success();
        }

        public async Task<IResultModel> Edit(TKey id)
        {
            var entity = await _db.Set<TEntity>().FindAsync(id);
            return entity == null ? ResultModel.Failed("数据不存在") : ResultModel.Success(entity.Adapt<TUpdateModel>());
        }

        public async Task<IResultModel> Get(TKey id)
        {
            var entity = await _db.Set<TEntity>().FindAsync(id);
            return entity == null ? ResultModel.Failed("数据不存在") : ResultModel.Success(entity);
        }

        public async Task<IResultModel> Update(TUpdateModel model)
        {
            // The model is mapped to a throwaway entity only to read its Id, and the tracked row
            // is then found by that key.
            var entity = await _db.Set<TEntity>().FindAsync(model.Adapt<TEntity>().Id);
            if (entity == null)
                return ResultModel.Failed("数据不存在");
            // Copies the model's values onto the tracked entity so that the save writes them.
            model.Adapt(entity);
            await _db.SaveChangesAsync();
            return ResultModel.Success();
        }

        protected async Task<IResultModel<ExportFileModel>> Export(TQueryModel model, string exportPath)
        {
            var rows = await _db.Set<TEntity>().Filter(model).ToListAsync();
            // The entity type name plus a 32-hex-digit GUID, e.g. InventoryEntity-<guid>.xlsx, so
            // repeated exports get distinct names.
            var fileName = $"{typeof(TEntity).Name}-{Guid.NewGuid():N}.xlsx";
            var path = Path.Combine(Directory.CreateDirectory(exportPath).FullName, fileName);
            MiniExcel.SaveAs(path, rows);
            return ResultModel.Success(new ExportFileModel { Path = path, FileName = fileName });
        }
    }
}
