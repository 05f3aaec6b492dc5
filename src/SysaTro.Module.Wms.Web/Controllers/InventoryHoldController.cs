/*
 * Routes inventory-hold requests to IInventoryHoldService and returns its result model as is, with
 * no logic of its own. Query takes its filter from the query string, Add and Update take their
 * models from the request, and Delete and Edit require a long id. Only the injected service is
 * shared across actions.
 */
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.InventoryHoldService;
using SysaTro.Module.Wms.Application.InventoryHoldService.ViewModels;
using SysaTro.Module.Wms.Domain.InventoryHold.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 库存冻结
    /// </summary>
    [Description("库存冻结管理")]
    public class InventoryHoldController : ModuleController
    {
        /// <summary>
        /// Injected once through the constructor.
        /// </summary>
        private readonly IInventoryHoldService _service;
        public InventoryHoldController(IInventoryHoldService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] InventoryHoldQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(InventoryHoldAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] long id)
        {
            // BindRequired makes an omitted id a model-state error rather than the default 0.
            return _service.Delete(id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([BindRequired] long id)
        {
            // Takes only the id over GET; modified data is sent to Update.
            return _service.Edit(id);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(InventoryHoldUpdateModel model)
        {
            return _service.Update(model);
        }
    }
}
