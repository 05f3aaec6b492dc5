/*
 * Applies nested conditions so that location fields are required only for 立体仓储储位 locations in one
 * of three zone types. InsideOrOutside is checked first, and Group is checked only after it
 * passes.
 */
using SysaTro.Module.Wms.Application.LocationService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using FluentValidation;


namespace SysaTro.Module.Wms.Web.Validators
{
    public class LocationBaseValidator<T> : AbstractValidator<T>
        where T : LocationBaseModel
    {
        public LocationBaseValidator()
        {
            When(x => x.LocationType == LocationType.立体仓储储位, ValidateLayeredZone);
        }

        private void ValidateLayeredZone()
        {
            // Example: a 仓库外层 zone with an empty InsideOrOutside reports only the 内外层必填 message,
            // because Group's rule depends on that one.
            When(x => (x.ZoneType == ZoneType.仓库内层 || x.ZoneType == ZoneType.仓库外层) || x.ZoneType == ZoneType.灵动仓库内层, ValidateInsideOrOutside);
        }

        private void ValidateInsideOrOutside()
        {
            RuleFor(x => x.InsideOrOutside)
                    .NotEmpty()
                   .WithMessage("内外层必填")
               .DependentRules(ValidateGroup);
        }

        private void ValidateGroup()
        {
            RuleFor(y => y.Group)
                   .NotEmpty()
                   .WithMessage("内外层储位关联必填")
                   ;
        }
    }
}
