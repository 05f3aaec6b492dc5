/*
 * Exposes inventory endpoints that delegate to IInventoryService, adding Create, Export and
 * QueryInventoryOut to the usual query, add, delete, edit and update set. Most actions return the
 * service's result directly. Export instead turns a successful export into a file response and
 * falls back to the result model on failure. Create and QueryInventoryOut carry AllowAnonymous, so
 * they bypass any authorization applied to the controller.
 */
using System;
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.InventoryService;
using SysaTro.Module.Wms.Application.InventoryService.ViewModels;
using SysaTro.Module.Wms.Domain.Inventory.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 库存
    /// </summary>
    [Description("库存结存管理")]
    public class InventoryController : ModuleController
    {
        private readonly IInventoryService _service;
        public InventoryController(IInventoryService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] InventoryQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(InventoryAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] long id)
        {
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
        public Task<IResultModel> Update(InventoryUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// 新建
        /// </summary>
        [HttpPost, Description("新建"),AllowAnonymous]
        public Task<IResultModel> Create(InventoryCreateModel model)
        {
            // AllowAnonymous lets this action run even when the caller is not authenticated.
            return _service.Create(model);
        }

        /// <summary>
        /// 导出
        /// </summary>
        [HttpPost, Description("导出")]
        public async Task<IActionResult> Export(InventoryQueryModel model)
        {
            // Export takes InventoryQueryModel, the same filter type Query takes, and passes it to
            // ExportLocation.
            var result = await _service.ExportLocation(model);

            if (result.Successful)
            {
                // On success, the Data's path and file name are handed to ExportExcel, and its
                // result becomes the response.
                return ExportExcel(result.Data.Path, result.Data.FileName);
            }
            else
            {
                // On failure, the result model is returned with status 200, so the client must
                // inspect the body rather than the status code.
                return Ok(result);
            }
        }

        /// <summary>
        /// 手动出库
        /// </summary>
        [HttpPost, Description("手动出库")]
        [AllowAnonymous]
        public Task<IResultModel> QueryInventoryOut(InventoryUpdateModel model)
        {
            // Takes the update model rather than a query model and, like Create, is open to
            // anonymous callers.
            return _service.QueryInventoryOut(model);
        }
    }
}
