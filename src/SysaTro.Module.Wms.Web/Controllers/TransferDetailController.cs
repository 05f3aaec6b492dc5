/*
 * Forwards query, add, delete, load and update requests for transfer detail records to
 * ITransferDetailService and returns its task without changes. Records are addressed by long ids.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.TransferDetailService;
using SysaTro.Module.Wms.Application.TransferDetailService.ViewModels;
using SysaTro.Module.Wms.Domain.TransferDetail.Models;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("调拨明细管理")]
    public class TransferDetailController : ModuleController
    {
        /// <summary>
        /// Only dependency, set by the constructor.
        /// </summary>
        private readonly ITransferDetailService _service;

        public TransferDetailController(ITransferDetailService service)
        {
            _service = service;
        }

        /// <summary>
        /// Filters come from the query string because of [FromQuery].
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] TransferDetailQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(TransferDetailAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// BindRequired keeps a missing id from binding as 0, so the request carries a model-state
        /// error instead.
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([Microsoft.AspNetCore.Mvc.ModelBinding.BindRequired] long id)
        {
            return _service.Delete(id);
        }

        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([Microsoft.AspNetCore.Mvc.ModelBinding.BindRequired] long id)
        {
            return _service.Edit(id);
        }

        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(TransferDetailUpdateModel model)
        {
            return _service.Update(model);
        }
    }
}
