/*
 * Transfer input plus the Id that identifies the transfer.
 */
namespace SysaTro.Module.Wms.Application.TransferService.ViewModels
{
    public class TransferUpdateModel : TransferAddModel
    {
        public long Id { get; set; }
    }
}
