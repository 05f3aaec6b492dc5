/*
 * Exposes stocktake records over HTTP by handing each action's bound input to the single injected
 * IStocktakeService and returning its task unchanged, so all rules and persistence live in that
 * service. The first five actions follow the usual query, add, delete, load and update pattern.
 * The later POST actions pass task dispatch, its revocation, task and item lookups and outbound
 * requests to the same service.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.StocktakeService;
using SysaTro.Module.Wms.Application.StocktakeService.ViewModels;
using SysaTro.Module.Wms.Domain.Stocktake.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("初盘管理")]
    public class StocktakeController : ModuleController
    {
        /// <summary>
        /// Set once in the constructor, and every action goes through it.
        /// </summary>
        private readonly IStocktakeService _service;

        public StocktakeController(IStocktakeService service)
        {
            _service = service;
        }

        /// <summary>
        /// Filters are read from the query string here, while the later POST lookups take the same
        /// model type without [FromQuery].
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] StocktakeQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(StocktakeAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// BindRequired records a model-state error when id is absent, rather than letting it
        /// silently bind as 0.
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
        public Task<IResultModel> Update(StocktakeUpdateModel model)
        {
            return _service.Update(model);
        }
        /// <summary>
        /// AllowAnonymous lets this action run without the authorization that applies to the rest
        /// of the controller. The whole list, even an empty one, reaches the service in a single
        /// call.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("盘点任务派发")]
        public Task<IResultModel> Send(List<StocktakeUpdateModel> models)
        {
            return _service.Send(models);
        }
        [AllowAnonymous]
        [HttpPost, Description("盘点任务撤销")]
        public Task<IResultModel> RevokeSend(List<StocktakeUpdateModel> models)
        {
            return _service.RevokeSend(models);
        }

        /// <summary>
        /// This and the next two actions are also anonymous POSTs, and all of them reuse
        /// StocktakeQueryModel as their input.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("查询盘点任务")]
        public Task<IResultModel> StockTakeTaskData(StocktakeQueryModel model)
        {
            return _service.StockTakeTaskData(model);
        }

        [AllowAnonymous]
        [HttpPost, Description("查询盘点容器物料明细")]
        public Task<IResultModel> StockTakeSkuData(StocktakeQueryModel model)
        {
            return _service.StockTakeSkuData(model);
        }

        [AllowAnonymous]
        [HttpPost, Description("盘点出库")]
        public Task<IResultModel> StockTakeOutBound(StocktakeQueryModel model)
        {
            return _service.StockTakeOutBound(model);
        }
    }
}
