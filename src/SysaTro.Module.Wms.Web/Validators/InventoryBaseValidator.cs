/*
 * Holds the FluentValidation rules for inventory requests. The generic base requires a header and
 * a non-empty detail collection on any InventoryBaseModel, and the create validator adds a lot
 * number check on the header.
 */
using SysaTro.Module.Wms.Application.InventoryService.ViewModels;
using FluentValidation;

namespace SysaTro.Module.Wms.Web.Validators
{
    public class InventoryBaseValidator<T> : AbstractValidator<T>
        where T : InventoryBaseModel
    {
        public InventoryBaseValidator() :base()
        {
            RuleFor(x => x.InventoryHeader).NotEmpty().WithName("库存表头实体");
            RuleFor(x => x.Details).NotEmpty().WithName("库存明细实体集合");
        }
    }

    /// <summary>
    /// 添加验证
    /// </summary>
    public class InventoryCreateValidator : InventoryBaseValidator<InventoryCreateModel>
    {
        public InventoryCreateValidator() : base()
        {
            // The When guard skips this rule when the header is null, which the base rule already
            // reports, so the property access cannot throw. For example, a 14-character lot fails
            // MinimumLength(15).
            RuleFor(x => x.InventoryHeader.Lot).NotEmpty().MinimumLength(15).WithName("批号").When(x => x.InventoryHeader != null);
        }
    }

}
