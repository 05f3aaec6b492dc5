/*
 * Inventory contract: the generic CRUD operations plus creating a header with its detail lines,
 * exporting filtered inventory to a spreadsheet, and removing an inventory record together with
 * its details.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryService.ViewModels;
using SysaTro.Module.Wms.Domain.Inventory.Models;

namespace SysaTro.Module.Wms.Application.InventoryService
{
    public interface IInventoryService : ICrudService<long, InventoryAddModel, InventoryUpdateModel, InventoryQueryModel>
    {
        Task<IResultModel> Create(InventoryCreateModel model);

        Task<IResultModel<ExportFileModel>> ExportLocation(InventoryQueryModel model);

        Task<IResultModel> QueryInventoryOut(InventoryUpdateModel model);
    }
}
