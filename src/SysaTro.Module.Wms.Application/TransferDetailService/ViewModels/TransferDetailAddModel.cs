/*
 * One SKU line of a transfer: the parent transfer id, the SKU code and the quantity.
 */
namespace SysaTro.Module.Wms.Application.TransferDetailService.ViewModels
{
    public class TransferDetailAddModel
    {
        public long TransferId { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
    }
}
