/*
 * Transfer detail input plus the Id used to find the row.
 */
namespace SysaTro.Module.Wms.Application.TransferDetailService.ViewModels
{
    public class TransferDetailUpdateModel : TransferDetailAddModel
    {
        public long Id { get; set; }
    }
}
