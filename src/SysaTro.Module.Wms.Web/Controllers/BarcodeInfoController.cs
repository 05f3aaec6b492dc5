/*
 * Forwards barcode-information requests to the injected IBarcodeInfoService and returns whatever
 * result model the service produces. Query binds its filter from the query string, Delete and Edit
 * take a required long id, and Add and Update receive their models from the request. The
 * controller has no Get action, so Edit is its only GET endpoint keyed by id.
 */
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.BarcodeInfoService;
using SysaTro.Module.Wms.Application.BarcodeInfoService.ViewModels;
using SysaTro.Module.Wms.Domain.BarcodeInfo.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 条码信息
    /// </summary>
    [Description("条码信息管理")]
    public class BarcodeInfoController : ModuleController
    {
        /// <summary>
        /// The only dependency, injected once and reused by every action.
        /// </summary>
        private readonly IBarcodeInfoService _service;
        public BarcodeInfoController(IBarcodeInfoService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] BarcodeInfoQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(BarcodeInfoAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] long id)
        {
            // BindRequired records a missing id as a model-state error instead of letting it
            // become 0.
            return _service.Delete(id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([BindRequired] long id)
        {
            return _service.Edit(id);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(BarcodeInfoUpdateModel model)
        {
            // Changes arrive here as a POST; the GET Edit action takes only an id.
            return _service.Update(model);
        }
    }
}
