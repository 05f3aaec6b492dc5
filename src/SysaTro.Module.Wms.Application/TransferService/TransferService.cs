/*
 * Transfer header CRUD inherited wholly from CrudService; the constructor only forwards the
 * database context.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransferService.ViewModels;
using SysaTro.Module.Wms.Domain.Transfer;
using SysaTro.Module.Wms.Domain.Transfer.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.TransferService
{
    public class TransferService : CrudService<TransferEntity, long, TransferAddModel, TransferUpdateModel, TransferQueryModel>, ITransferService
    {
        public TransferService(WmsDbContext db) : base(db)
        {
        }
    }
}
