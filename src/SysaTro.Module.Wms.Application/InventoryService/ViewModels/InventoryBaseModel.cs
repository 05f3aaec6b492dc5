/*
 * Pairs an inventory header with its detail lines; Create links each line to the header after
 * saving the header.
 */
using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;

namespace SysaTro.Module.Wms.Application.InventoryService.ViewModels
{
    public class InventoryBaseModel
    {
        public InventoryAddModel InventoryHeader { get; set; }
        public List<InventoryDetailAddModel> Details { get; set; }
    }
}
