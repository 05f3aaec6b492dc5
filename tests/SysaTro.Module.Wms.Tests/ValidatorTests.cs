/*
 * Calls the FluentValidation validators directly, without the web host, for location layering,
 * receipt type and message log rules.
 */
using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;
using SysaTro.Module.Wms.Application.LocationService.ViewModels;
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;
using SysaTro.Module.Wms.Application.ReceiptService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using SysaTro.Module.Wms.Web.Validators;

namespace SysaTro.Module.Wms.Tests
{
    public class ValidatorTests
    {
        [Theory]
        [InlineData(ZoneType.仓库内层)]
        [InlineData(ZoneType.仓库外层)]
        [InlineData(ZoneType.灵动仓库内层)]
        public void LayeredLocationNeedsInsideOrOutsideThenGroup(ZoneType zoneType)
        {
            var validator = new LocationAddValidator();
            var model = new LocationAddModel { LocationType = LocationType.立体仓储储位, ZoneType = zoneType };
            // Assert.Single shows the rules report one at a time: while InsideOrOutside is
            // missing, the missing group is not also reported.
            Assert.Equal("内外层必填", Assert.Single(validator.Validate(model).Errors).ErrorMessage);
            model.InsideOrOutside = "内层";
            Assert.Equal("内外层储位关联必填", Assert.Single(validator.Validate(model).Errors).ErrorMessage);
            model.Group = "01-01-01";
            Assert.True(validator.Validate(model).IsValid);
            // An 出入口 location of the same zone type passes with both fields empty, so these rules
            // do not apply to it.
            Assert.True(validator.Validate(new LocationAddModel { LocationType = LocationType.出入口, ZoneType = zoneType }).IsValid);
        }

        [Fact]
        public void ReceiptNeedsTypeOfTwoCharacters()
        {
            // ReceiptType A has one character and fails under the nested path
            // ReceiptHeader.ReceiptType. AB passes, and the blank detail raises no error.
            var model = new ReceiptCreateModel { ReceiptHeader = new ReceiptHeaderModel { ReceiptType = "A", Details = [new InventoryDetailAddModel()] } };
            Assert.Equal("ReceiptHeader.ReceiptType", Assert.Single(new ReceiptCreateValidator().Validate(model).Errors).PropertyName);
            model.ReceiptHeader.ReceiptType = "AB";
            Assert.True(new ReceiptCreateValidator().Validate(model).IsValid);
            // With no header at all, a single error on ReceiptHeader is reported and none from the
            // nested rules.
            Assert.Equal("ReceiptHeader", Assert.Single(new ReceiptCreateValidator().Validate(new ReceiptCreateModel()).Errors).PropertyName);
        }

        [Fact]
        public void MessageLogNeedsResultCode()
        {
            var result = new MessageLogAddValidator<MessageLogAddModel>().Validate(new MessageLogAddModel { MessageNo = "M1" });
            Assert.Equal("ResultCode", Assert.Single(result.Errors).PropertyName);
        }
    }
}
