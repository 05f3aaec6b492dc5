/*
 * Log entry input: an event type string and its content.
 */
namespace SysaTro.Module.Wms.Application.TransmitLogService.ViewModels
{
    public class TransmitLogAddModel
    {
        public string EventType { get; set; }
        public string Content { get; set; }
    }
}
