/*
 * Offers CRUD actions for transmit log records that forward to ITransmitLogService, plus an export
 * action. Export is the only action here that awaits and inspects its result. On success it turns
 * the service's file path and name into a response through the base controller's ExportExcel.
 * Otherwise it returns the result as an ordinary response.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.TransmitLogService;
using SysaTro.Module.Wms.Application.TransmitLogService.ViewModels;
using SysaTro.Module.Wms.Domain.TransmitLog.Models;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("业务事件日志管理")]
    public class TransmitLogController : ModuleController
    {
        /// <summary>
        /// Injected dependency used by every action.
        /// </summary>
        private readonly ITransmitLogService _service;

        public TransmitLogController(ITransmitLogService service)
        {
            _service = service;
        }

        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] TransmitLogQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(TransmitLogAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// BindRequired makes an absent id a model-state error instead of 0.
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
        public Task<IResultModel> Update(TransmitLogUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// Returns IActionResult rather than IResultModel because the response is either a file or
        /// a result body.
        /// </summary>
        [HttpPost, Description("导出")]
        public async Task<IActionResult> Export(TransmitLogQueryModel model)
        {
            var result = await _service.ExportLocation(model);
            // Data's path and file name are read only on the success branch.
            if (result.Successful)
            {
                return ExportExcel(result.Data.Path, result.Data.FileName);
            }
            // A failed export is returned with HTTP 200 and the result as body, so callers must
            // check the result's success flag rather than the status code.
            return Ok(result);
        }
    }
}
