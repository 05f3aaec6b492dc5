/*
 * Hooks the Wms web module into host startup through IModuleInitializer. Its only contribution is
 * registering the message logger with dependency injection.
 */
using SysaTro.Lib.Module.AspNetCore;
using SysaTro.Lib.Module.Abstractions;
using SysaTro.Module.Wms.Application.Abstractions;
using SysaTro.Module.Wms.Application.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace SysaTro.Module.Wms.Web
{
    public class ModuleInitializer : IModuleInitializer
    {
        public void ConfigureServices(IServiceCollection services,IModuleCollection modules,IHostEnvironment env,IConfiguration cfg)
        {
            // The transient lifetime gives each resolving consumer a fresh MessageLogger instance.
            services.AddTransient<IMessageLogger, MessageLogger>();
        }

        public void Configure(
            IApplicationBuilder app,
            IHostEnvironment env)
        {
        }

        public void ConfigureMvc(MvcOptions mvcOptions)
        {

        }
        
    }
}
