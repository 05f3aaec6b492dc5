/*
 * Serves stocktake difference records through standard query, add, delete, load and update actions
 * that delegate to IStocktakeDifferenceService. Three further anonymous POST actions pass port
 * lookups, batched submissions and single adjustments to the same service. Each action returns the
 * service's IResultModel task untouched and adds no logic of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.StocktakeDifferenceService;
using SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels;
using SysaTro.Module.Wms.Domain.StocktakeDifference.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("盘点差异报表")]
    public class StocktakeDifferenceController : ModuleController
    {
        /// <summary>
        /// Sole dependency, assigned once by the constructor.
        /// </summary>
        private readonly IStocktakeDifferenceService _service;

        public StocktakeDifferenceController(IStocktakeDifferenceService service)
        {
            _service = service;
        }

        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] StocktakeDifferenceQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(StocktakeDifferenceAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// With BindRequired, a request that omits id gets a model-state error instead of an id of
        /// 0.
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
        public Task<IResultModel> Update(StocktakeDifferenceUpdateModel model)
        {
            return _service.Update(model);
        }
        /// <summary>
        /// The parameter is a location query model from another domain namespace, written fully
        /// qualified, and AllowAnonymous exempts this action from authorization.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("获取盘点出入口")]
        public Task<IResultModel> InOrOutPortsGet(Domain.Location.Models.LocationQueryModel queryModel)
        {
            return _service.InOrOutPortsGet(queryModel);
        }
        /// <summary>
        /// The submitted list goes to the service in one call, so batch-wide checks and partial
        /// outcomes are settled there.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("盘点提交")]
        public Task<IResultModel> StockTakeDifferentAdd(List<StocktakeDifferenceAddModel> models)
        {
            return _service.StockTakeDifferentAdd(models);
        }
        /// <summary>
        /// Unlike the batch submit above, an adjustment takes one update model per request.
        /// </summary>
        [AllowAnonymous]
        [HttpPost, Description("盘点调整")]
        public Task<IResultModel> StockTakeAdjust(StocktakeDifferenceUpdateModel model)
        {
            return _service.StockTakeAdjust(model);
        }
    }
}
