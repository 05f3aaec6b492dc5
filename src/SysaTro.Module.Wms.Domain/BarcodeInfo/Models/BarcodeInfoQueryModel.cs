/*
 * Filter for barcode records by their barcode value.
 */
namespace SysaTro.Module.Wms.Domain.BarcodeInfo.Models
{
    public class BarcodeInfoQueryModel
    {
        public string Barcode { get; set; }
    }
}
