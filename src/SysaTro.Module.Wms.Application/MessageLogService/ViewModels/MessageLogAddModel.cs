/*
 * The message number and result code that MessageLogger writes to the log.
 */
namespace SysaTro.Module.Wms.Application.MessageLogService.ViewModels
{
    public class MessageLogAddModel
    {
        public string MessageNo { get; set; }
        public string ResultCode { get; set; }
    }
}
