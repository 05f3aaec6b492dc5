/*
 * Provides warehouse endpoints that forward list, add, delete, load, update and single-record
 * requests to IWarehouseService, returning each task directly. Records are keyed by int ids here,
 * not the long ids used by most other controllers in this group.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.WarehouseService;
using SysaTro.Module.Wms.Application.WarehouseService.ViewModels;
using SysaTro.Module.Wms.Domain.Warehouse.Models;
using Microsoft.AspNetCore.Mvc;
using SysaTro.Module.Wms.Domain.Warehouse;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("仓库管理")]
    public class WarehouseController : ModuleController
    {
        /// <summary>
        /// Single dependency, assigned in the constructor.
        /// </summary>
        private readonly IWarehouseService _service;

        public WarehouseController(IWarehouseService service)
        {
            _service = service;
        }

        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] WarehouseQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(WarehouseAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// BindRequired turns a missing int id into a model-state error rather than 0.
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
        public Task<IResultModel> Update(WarehouseUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// Get has no BindRequired, so an omitted id binds as 0 and is passed to the service as is.
        /// </summary>
        [HttpGet, Description("查询单个")]
        public Task<IResultModel> Get(int id)
        {
           return _service.Get(id);
        }

    }
}
