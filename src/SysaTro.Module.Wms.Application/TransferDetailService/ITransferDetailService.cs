/*
 * Transfer detail contract made only of the generic CRUD operations over long keys.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransferDetailService.ViewModels;
using SysaTro.Module.Wms.Domain.TransferDetail.Models;

namespace SysaTro.Module.Wms.Application.TransferDetailService
{
    public interface ITransferDetailService : ICrudService<long, TransferDetailAddModel, TransferDetailUpdateModel, TransferDetailQueryModel>
    {
    }
}
