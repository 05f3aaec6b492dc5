/*
 * Transfer detail lines handled entirely by CrudService. Add maps the transfer id, SKU and
 * quantity onto a new entity and returns its generated Id.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.TransferDetailService.ViewModels;
using SysaTro.Module.Wms.Domain.TransferDetail;
using SysaTro.Module.Wms.Domain.TransferDetail.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.TransferDetailService
{
    public class TransferDetailService : CrudService<TransferDetailEntity, long, TransferDetailAddModel, TransferDetailUpdateModel, TransferDetailQueryModel>, ITransferDetailService
    {
        public TransferDetailService(WmsDbContext db) : base(db)
        {
        }
    }
}
