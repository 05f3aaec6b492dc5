/*
 * Maps HTTP calls for storer master data onto IStorerMasterDataService: list, create, delete, load
 * for editing, update, and a lookup by code. Every action returns the service task directly. None
 * of them opts out of authorization with AllowAnonymous.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.StorerMasterDataService;
using SysaTro.Module.Wms.Application.StorerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Domain.StorerMasterData.Models;
using Microsoft.AspNetCore.Mvc;
using SysaTro.Module.Wms.Domain.StorerMasterData;
using SysaTro.Lib.Utils.Core.Result;

namespace SysaTro.Module.Wms.Web.Controllers
{
    [Description("贸易伙伴管理")]
    public class StorerMasterDataController : ModuleController
    {
        /// <summary>
        /// Injected dependency that every action uses.
        /// </summary>
        private readonly IStorerMasterDataService _service;

        public StorerMasterDataController(IStorerMasterDataService service)
        {
            _service = service;
        }

        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] StorerMasterDataQueryModel model)
        {
            return _service.Query(model);
        }

        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(StorerMasterDataAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// BindRequired makes a missing id a model-state error rather than a default of 0.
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
        public Task<IResultModel> Update(StorerMasterDataUpdateModel model)
        {
            return _service.Update(model);
        }

        /// <summary>
        /// This lookup is keyed by a string code rather than the numeric id the other actions use.
        /// Because code carries no BindRequired, an absent value arrives as null and the service
        /// decides how to answer.
        /// </summary>
        [HttpGet, Description("查询单个")]
        public Task<IResultModel> Get(string code)
        {
           return _service.Get(code);
        }

    }
}
