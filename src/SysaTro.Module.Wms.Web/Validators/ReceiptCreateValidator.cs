/*
 * Validates receipt creation requests. The header must be present, and only when it is are its
 * details and receipt type checked.
 */
using SysaTro.Module.Wms.Application.ReceiptService.ViewModels;
using FluentValidation;

namespace SysaTro.Module.Wms.Web.Validators
{
    public class ReceiptCreateValidator : AbstractValidator<ReceiptCreateModel>
    {
        public ReceiptCreateValidator() : base()
        {
            RuleFor(x => x.ReceiptHeader).NotEmpty().WithName("收货表头实体");
            RuleFor(x => x.ReceiptHeader.Details).NotEmpty().WithName("收货明细实体集合").When(x => x.ReceiptHeader != null);
            // The receipt type needs at least two characters, so a one-character type fails.
            RuleFor(x => x.ReceiptHeader.ReceiptType).NotEmpty().MinimumLength(2).WithName("收货单类型").When(x => x.ReceiptHeader != null);
        }
    }
}
