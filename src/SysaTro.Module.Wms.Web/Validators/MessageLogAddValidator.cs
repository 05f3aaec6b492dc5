/*
 * A generic validator for MessageLogAddModel or its subclasses that requires non-empty MessageNo
 * and ResultCode. WithName sets the field label used in their error messages.
 */
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;
using FluentValidation;

namespace SysaTro.Module.Wms.Web.Validators
{
    public class MessageLogAddValidator<T> : AbstractValidator<T>
         where T : MessageLogAddModel
    {
        public MessageLogAddValidator() : base()
        {
            RuleFor(x => x.MessageNo).NotEmpty().WithName("消息号");
            RuleFor(x => x.ResultCode).NotEmpty().WithName("接口返回结果");
        }
    }
}
