/*
 * Serves facility endpoints by delegating each action, unchanged, to the injected
 * IFacilityService. The controller only binds the input and hands back the task the service
 * returns, so every result shape comes from the service. Query reads its filter model from the
 * query string, and Delete and Edit need a long id in the request.
 */
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.FacilityService;
using SysaTro.Module.Wms.Application.FacilityService.ViewModels;
using SysaTro.Module.Wms.Domain.Facility.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 设备
    /// </summary>
    [Description("设备管理")]
    public class FacilityController : ModuleController
    {
        /// <summary>
        /// Held for the controller's lifetime and used by all five actions.
        /// </summary>
        private readonly IFacilityService _service;
        public FacilityController(IFacilityService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] FacilityQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(FacilityAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] long id)
        {
            // BindRequired reports an absent id as a binding error, so it does not silently become
            // 0.
            return _service.Delete(id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([BindRequired] long id)
        {
            // Edit and Update are split: this GET takes the id, and Update takes the posted model.
            return _service.Edit(id);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(FacilityUpdateModel model)
        {
            return _service.Update(model);
        }
    }
}
