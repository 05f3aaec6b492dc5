/*
 * Serves the WMS configuration over HTTP. Its single GET action reads the WmsConfig section from
 * the injected config provider and returns it wrapped in a success result.
 */
using SysaTro.Lib.Auth.Web.Attributes;
using SysaTro.Lib.Config.Abstractions;
using SysaTro.Module.Wms.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

using System.ComponentModel;

namespace SysaTro.Module.Wms.Web.Controllers
{
    public class ConfigController : ModuleController
    {
        private readonly IConfigProvider _configProvider;

        public ConfigController(IConfigProvider configProvider)
        {
            _configProvider = configProvider;
        }

        /// <summary>
        /// AllowAnonymous lets callers without credentials read this configuration.
        /// </summary>
        [AllowAnonymous]
        [HttpGet, Description("获取WMS配置信息"), Common]
        public IResultModel Get()
        {
            return ResultModel.Success(_configProvider.Get<WmsConfig>());
        }
    }
}
