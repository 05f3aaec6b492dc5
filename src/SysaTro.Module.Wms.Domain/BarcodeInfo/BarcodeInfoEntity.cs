/*
 * Record linking a barcode string to a SKU code, long key.
 */
namespace SysaTro.Module.Wms.Domain.BarcodeInfo
{
    public class BarcodeInfoEntity : EntityBase<long>
    {
        public string Barcode { get; set; }
        public string SkuCode { get; set; }
    }
}
