/*
 * Logged event content; CreatedTime defaults to local time when the object is constructed, not
 * when it is saved.
 */
namespace SysaTro.Module.Wms.Domain.TransmitLog
{
    public class TransmitLogEntity : EntityBase<long>
    {
        public string EventType { get; set; }
        public string Content { get; set; }
        public DateTime CreatedTime { get; set; } = DateTime.Now;
    }
}
