/*
 * Exposes area endpoints that pass each request straight to the injected IAreaService and return
 * its IResultModel unchanged. The controller holds no state beyond the service reference, so
 * lookups and persistence are left to the service. Query builds its filter from the query string.
 * Every id-based action here uses an int key, while the sibling controllers use long.
 */
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.AreaService;
using SysaTro.Module.Wms.Application.AreaService.ViewModels;
using SysaTro.Module.Wms.Domain.Area.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 库区
    /// </summary>
    [Description("库区管理")]
    public class AreaController : ModuleController
    {
        /// <summary>
        /// Set once by dependency injection in the constructor and shared by all actions.
        /// </summary>
        private readonly IAreaService _service;
        public AreaController(IAreaService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] AreaQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(AreaAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] int id)
        {
            // BindRequired turns a request with no id into a model-state error rather than letting
            // it bind as 0.
            return _service.Delete(id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([BindRequired] int id)
        {
            return _service.Edit(id);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(AreaUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// 查询单个
        /// </summary>
        [HttpGet, Description("查询单个")]
        public Task<IResultModel> Get(int id)
        {
            // Here id lacks BindRequired, so a request without it reaches the service with id 0.
            return _service.Get(id);
        }
    }
}
