/*
 * Input that pairs a barcode with a SKU code for Add.
 */
namespace SysaTro.Module.Wms.Application.BarcodeInfoService.ViewModels
{
    public class BarcodeInfoAddModel
    {
        public string Barcode { get; set; }
        public string SkuCode { get; set; }
    }
}
