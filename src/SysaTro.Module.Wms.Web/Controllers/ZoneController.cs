/*
 * Forwards zone list, add, delete, load, update and single-record requests to IZoneService and
 * returns each task unchanged, using int ids. An extra anonymous POST passes a ZoneInitModel to
 * the service's ZoneInit.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.ZoneService;
using SysaTro.Module.Wms.Application.ZoneService.ViewModels;
using SysaTro.Module.Wms.Domain.Zone.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("储区管理")]
    public class ZoneController : ModuleController
    {
        /// <summary>
        /// Injected dependency shared by all actions.
        /// </summary>
        private readonly IZoneService _service;

        public ZoneController(IZoneService service)
        {
            _service = service;
        }

        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] ZoneQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(ZoneAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// With BindRequired, an omitted id becomes a model-state error instead of 0.
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([Microsoft.AspNetCore.Mvc.ModelBinding.BindRequired] int id)
        {
            return _service.Delete(id);
        }

        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([Microsoft.AspNetCore.Mvc.ModelBinding.BindRequired] int id)
        {
            return _service.Edit(id);
        }

        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(ZoneUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// Without BindRequired, a missing id binds as 0 and still reaches the service.
        /// </summary>
        [HttpGet, Description("查询单个")]
        public Task<IResultModel> Get(int id)
        {
           return _service.Get(id);
        }

        /// <summary>
        /// AllowAnonymous lets this action run without authorization, and the action name Init
        /// differs from the ZoneInit service method it calls.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("储位初始化")]
        public Task<IResultModel> Init(ZoneInitModel model)
        {
            return _service.ZoneInit(model);
        }
    }
}
