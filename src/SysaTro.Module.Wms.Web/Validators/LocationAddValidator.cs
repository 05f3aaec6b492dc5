/*
 * Validates LocationAddModel using exactly the rules LocationBaseValidator defines; the empty
 * constructor only invokes the base one.
 */
using SysaTro.Module.Wms.Application.LocationService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using FluentValidation;


namespace SysaTro.Module.Wms.Web.Validators
{
    /// <summary>
    /// 添加验证
    /// </summary>
    public class LocationAddValidator : LocationBaseValidator<LocationAddModel>
    {
        public LocationAddValidator() : base()
        {
        }
    }
}
