/*
 * Transmit log service on CrudService whose only addition is a spreadsheet export. The export
 * folder comes from WmsConfig through the injected config provider.
 */
using SysaTro.Lib.Config.Abstractions;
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
        private readonly IConfigProvider _configProvider;

        public TransmitLogService(WmsDbContext db, IConfigProvider configProvider) : base(db)
        {
            _configProvider = configProvider;
        }

        public Task<IResultModel<ExportFileModel>> ExportLocation(TransmitLogQueryModel model)
        {
            // ExportPath is fetched from the provider on each call, and the same Filter rules as
            // Query select the rows.
            return Export(model, _configProvider.Get<WmsConfig>().ExportPath);
        }
    }
}
