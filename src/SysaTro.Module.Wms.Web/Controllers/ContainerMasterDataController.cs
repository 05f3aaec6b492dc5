/*
 * Maps container master-data endpoints onto IContainerMasterDataService, passing the bound
 * argument through and returning the service's Task<IResultModel>. No state is shared between
 * actions apart from the injected service. Ids are long values, and both id-taking actions require
 * one to be present. The filter for Query comes from the query string.
 */
using System.Threading.Tasks;
using SysaTro.Module.Wms.Application.ContainerMasterDataService;
using SysaTro.Module.Wms.Application.ContainerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Domain.ContainerMasterData.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel;
using SysaTro.Lib.Auth.Web.Attributes;

namespace SysaTro.Module.Wms.Web.Controllers
{
    /// <summary>
    /// 容器数据
    /// </summary>
    [Description("容器数据管理")]
    public class ContainerMasterDataController : ModuleController
    {
        /// <summary>
        /// Assigned from the injected constructor argument and never replaced.
        /// </summary>
        private readonly IContainerMasterDataService _service;
        public ContainerMasterDataController(IContainerMasterDataService service)
        {
            _service = service;
        }

        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet, Description("查询")]
        public Task<IResultModel> Query([FromQuery] ContainerMasterDataQueryModel model)
        {
            return _service.Query(model);
        }

        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, Description("添加")]
        public Task<IResultModel> Add(ContainerMasterDataAddModel model)
        {
            return _service.Add(model);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpDelete, Description("删除")]
        public Task<IResultModel> Delete([BindRequired] long id)
        {
            // With BindRequired, omitting id yields a model-state error instead of binding the
            // default 0.
            return _service.Delete(id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [HttpGet, Description("编辑")]
        public Task<IResultModel> Edit([BindRequired] long id)
        {
            // A GET that takes only the required id; changed data is posted to Update.
            return _service.Edit(id);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPost, Description("修改")]
        public Task<IResultModel> Update(ContainerMasterDataUpdateModel model)
        {
            return _service.Update(model);
        }
    }
}
