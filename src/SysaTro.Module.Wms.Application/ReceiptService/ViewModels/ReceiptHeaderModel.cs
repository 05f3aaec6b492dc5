/*
 * Receipt header: a receipt type string and detail lines that reuse the inventory detail input
 * shape.
 */
using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;

namespace SysaTro.Module.Wms.Application.ReceiptService.ViewModels
{
    public class ReceiptHeaderModel
    {
        public string ReceiptType { get; set; }
        public List<InventoryDetailAddModel> Details { get; set; }
    }
}
