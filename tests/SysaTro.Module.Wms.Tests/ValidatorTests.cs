using SysaTro.Module.Wms.Application.InventoryDetailService.ViewModels;
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;
using SysaTro.Module.Wms.Application.ReceiptService.ViewModels;
using SysaTro.Module.Wms.Web.Validators;

namespace SysaTro.Module.Wms.Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void ReceiptNeedsTypeOfTwoCharacters()
        {
            var model = new ReceiptCreateModel { ReceiptHeader = new ReceiptHeaderModel { ReceiptType = "A", Details = [new InventoryDetailAddModel()] } };
            Assert.Equal("ReceiptHeader.ReceiptType", Assert.Single(new ReceiptCreateValidator().Validate(model).Errors).PropertyName);
            model.ReceiptHeader.ReceiptType = "AB";
            Assert.True(new ReceiptCreateValidator().Validate(model).IsValid);
        }

        [Fact]
        public void MessageLogNeedsResultCode()
        {
            var result = new MessageLogAddValidator<MessageLogAddModel>().Validate(new MessageLogAddModel { MessageNo = "M1" });
            Assert.Equal("ResultCode", Assert.Single(result.Errors).PropertyName);
        }
    }
}
