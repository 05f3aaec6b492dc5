// 替身: SysaTro.Lib 框架库的替代实现, 只含本模块调用的成员
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using SysaTro.Lib.Module.Abstractions;

namespace SysaTro.Lib.Module.AspNetCore
{
    public interface IModuleInitializer
    {
        void ConfigureServices(IServiceCollection services, IModuleCollection modules, IHostEnvironment env, IConfiguration cfg);

        void Configure(IApplicationBuilder app, IHostEnvironment env);

        void ConfigureMvc(MvcOptions mvcOptions);
    }
}
