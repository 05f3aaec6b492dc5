/*
 * Barcode input plus the Id that locates the row on Update.
 */
namespace SysaTro.Module.Wms.Application.BarcodeInfoService.ViewModels
{
    public class BarcodeInfoUpdateModel : BarcodeInfoAddModel
    {
        public long Id { get; set; }
    }
}
