/*
 * Barcode-to-SKU records handled entirely by the generic CrudService with long keys. The
 * constructor only passes the database context to the base class.
 */
using SysaTro.Module.Wms.Application.BarcodeInfoService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.BarcodeInfo;
using SysaTro.Module.Wms.Domain.BarcodeInfo.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.BarcodeInfoService
{
    public class BarcodeInfoService : CrudService<BarcodeInfoEntity, long, BarcodeInfoAddModel, BarcodeInfoUpdateModel, BarcodeInfoQueryModel>, IBarcodeInfoService
    {
        public BarcodeInfoService(WmsDbContext db) : base(db)
        {
        }
    }
}
