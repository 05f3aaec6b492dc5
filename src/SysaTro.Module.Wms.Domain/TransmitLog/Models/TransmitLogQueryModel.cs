/*
 * Filter for transmit log entries by their event type.
 */
namespace SysaTro.Module.Wms.Domain.TransmitLog.Models
{
    public class TransmitLogQueryModel
    {
        public string EventType { get; set; }
    }
}
