/*
 * Writes message results to the standard logging pipeline at information level. It records only
 * the message number and the result code as structured fields, and nothing is stored in the
 * database.
 */
using Microsoft.Extensions.Logging;
using SysaTro.Module.Wms.Application.Abstractions;
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;

namespace SysaTro.Module.Wms.Application.Core
{
    public class MessageLogger : IMessageLogger
    {
        private readonly ILogger<MessageLogger> _logger;

        public MessageLogger(ILogger<MessageLogger> logger)
        {
            _logger = logger;
        }

        public void Log(MessageLogAddModel model)
        {
            _logger.LogInformation("消息号 {MessageNo} 接口返回结果 {ResultCode}", model.MessageNo, model.ResultCode);
        }
    }
}
