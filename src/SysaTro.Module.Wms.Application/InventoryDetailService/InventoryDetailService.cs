/*
 * Inventory detail rows handled by CrudService with long keys. InventoryService.Create also
 * inserts these rows directly, and QueryInventoryOut removes them before deleting their header.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;
using SysaTro.Module.Wms.Domain.InventoryDetail;
using SysaTro.Module.Wms.Domain.InventoryDetail.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.InventoryDetailService
{
    public class InventoryDetailService : CrudService<InventoryDetailEntity, long, InventoryDetailAddModel, InventoryDetailUpdateModel, InventoryDetailQueryModel>, IInventoryDetailService
    {
        public InventoryDetailService(WmsDbContext db) : base(db)
        {
        }
    }
}
