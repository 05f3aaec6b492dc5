/*
 * Transfer contract exposing only the generic CRUD operations with long keys.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransferService.ViewModels;
using SysaTro.Module.Wms.Domain.Transfer.Models;

namespace SysaTro.Module.Wms.Application.TransferService
{
    public interface ITransferService : ICrudService<long, TransferAddModel, TransferUpdateModel, TransferQueryModel>
    {
    }
}
