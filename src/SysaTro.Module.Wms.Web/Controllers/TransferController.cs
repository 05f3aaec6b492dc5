/*
 * Provides query, add, delete, load and update endpoints for transfer records by forwarding each
 * bound model or id to ITransferService and returning its task unchanged. Reads are GETs and
 * writes are POST or DELETE.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.TransferService;
using SysaTro.Module.Wms.Application.TransferService.ViewModels;
using SysaTro.Module.Wms.Domain.Transfer.Models;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("调拨管理")]
    public class TransferController : ModuleController
    {
        /// <summary>
        /// Injected once and shared by all five actions.
        /// </summary>
        private readonly ITransferService _service;

        public TransferController(ITransferService service)
        {
            _service = service;
        }

        /// <summary>
        /// The query model is bound from the query string.
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] TransferQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(TransferAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// Ids here are long, and BindRequired turns an omitted id into a model-state error rather
        /// than 0.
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
        public Task<IResultModel> Update(TransferUpdateModel model)
        {
            return _service.Update(model);
        }
    }
}
