/*
 * Barcode info contract that adds nothing to the generic CRUD operations, which are keyed by long.
 */
using SysaTro.Module.Wms.Application.BarcodeInfoService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.BarcodeInfo.Models;

namespace SysaTro.Module.Wms.Application.BarcodeInfoService
{
    public interface IBarcodeInfoService : ICrudService<long, BarcodeInfoAddModel, BarcodeInfoUpdateModel, BarcodeInfoQueryModel>
    {
    }
}
