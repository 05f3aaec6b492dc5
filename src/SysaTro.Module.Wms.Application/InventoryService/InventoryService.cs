using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryService.ViewModels;
using SysaTro.Module.Wms.Domain.Inventory;
using SysaTro.Module.Wms.Domain.Inventory.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.InventoryService
{
    public class InventoryService : CrudService<InventoryEntity, long, InventoryAddModel, InventoryUpdateModel, InventoryQueryModel>, IInventoryService
    {
        public InventoryService(WmsDbContext db) : base(db)
        {
        }

        public Task<IResultModel> Create(InventoryCreateModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }

        public Task<IResultModel<ExportFileModel>> ExportLocation(InventoryQueryModel model)
        {
            return Task.FromResult<IResultModel<ExportFileModel>>(new ResultModel<ExportFileModel> { Msg = "未实现" });
        }

        public Task<IResultModel> QueryInventoryOut(InventoryUpdateModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }
    }
}
