/*
 * Contract for recording a message log entry from an add model.
 */
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;

namespace SysaTro.Module.Wms.Application.Abstractions
{
    public interface IMessageLogger
    {
        void Log(MessageLogAddModel model);
    }
}
