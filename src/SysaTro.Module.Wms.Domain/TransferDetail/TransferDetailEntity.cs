/*
 * SKU quantity line of a transfer, linked through its long TransferId.
 */
namespace SysaTro.Module.Wms.Domain.TransferDetail
{
    public class TransferDetailEntity : EntityBase<long>
    {
        public long TransferId { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
    }
}
