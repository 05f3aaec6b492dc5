/*
 * Storer master data over CrudService, adding a lookup by code. The inherited Get(long) still
 * finds rows by key, while Get(string) searches the Code column.
 */
using Microsoft.EntityFrameworkCore;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StorerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Domain.StorerMasterData;
using SysaTro.Module.Wms.Domain.StorerMasterData.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.StorerMasterDataService
{
    public class StorerMasterDataService : CrudService<StorerMasterDataEntity, long, StorerMasterDataAddModel, StorerMasterDataUpdateModel, StorerMasterDataQueryModel>, IStorerMasterDataService
    {
        public StorerMasterDataService(WmsDbContext db) : base(db)
        {
        }

        public async Task<IResultModel> Get(string code)
        {
            // When several rows share a code, FirstOrDefaultAsync returns the first match, and no
            // match yields the failure result.
            var entity = await _db.Set<StorerMasterDataEntity>().FirstOrDefaultAsync(x => x.Code == code);
            return entity == null ? ResultModel.Failed("数据不存在") : ResultModel.Success(entity);
        }
    }
}
