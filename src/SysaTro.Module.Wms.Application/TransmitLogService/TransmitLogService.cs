using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransmitLogService.ViewModels;
using SysaTro.Module.Wms.Domain.TransmitLog;
using SysaTro.Module.Wms.Domain.TransmitLog.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.TransmitLogService
{
    public class TransmitLogService : CrudService<TransmitLogEntity, long, TransmitLogAddModel, TransmitLogUpdateModel, TransmitLogQueryModel>, ITransmitLogService
    {
        public TransmitLogService(WmsDbContext db) : base(db)
        {
        }

        public Task<IResultModel<ExportFileModel>> ExportLocation(TransmitLogQueryModel model)
        {
            return Task.FromResult<IResultModel<ExportFileModel>>(new ResultModel<ExportFileModel> { Msg = "未实现" });
        }
    }
}
