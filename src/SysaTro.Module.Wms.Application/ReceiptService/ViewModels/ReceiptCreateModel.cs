/*
 * Receipt creation input that wraps a single receipt header.
 */
namespace SysaTro.Module.Wms.Application.ReceiptService.ViewModels
{
    public class ReceiptCreateModel
    {
        public ReceiptHeaderModel ReceiptHeader { get; set; }
    }
}
