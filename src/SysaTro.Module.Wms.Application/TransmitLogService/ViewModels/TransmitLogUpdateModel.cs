/*
 * Transmit log input plus the Id that locates the row.
 */
namespace SysaTro.Module.Wms.Application.TransmitLogService.ViewModels
{
    public class TransmitLogUpdateModel : TransmitLogAddModel
    {
        public long Id { get; set; }
    }
}
