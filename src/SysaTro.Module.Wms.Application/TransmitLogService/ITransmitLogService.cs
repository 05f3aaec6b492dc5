/*
 * Transmit log contract: the generic CRUD operations keyed by long, plus exporting the filtered
 * log rows to a spreadsheet file.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransmitLogService.ViewModels;
using SysaTro.Module.Wms.Domain.TransmitLog.Models;

namespace SysaTro.Module.Wms.Application.TransmitLogService
{
    public interface ITransmitLogService : ICrudService<long, TransmitLogAddModel, TransmitLogUpdateModel, TransmitLogQueryModel>
    {
        Task<IResultModel<ExportFileModel>> ExportLocation(TransmitLogQueryModel model);
    }
}
