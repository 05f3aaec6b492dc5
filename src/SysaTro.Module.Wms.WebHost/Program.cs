/*
 * Builds the WMS web host. It registers a SQLite context from the Wms connection string and the
 * config provider. It also registers each concrete type in the application assembly whose name
 * ends in Service, under its I-prefixed interface, then adds the module's services, controllers
 * and validators. The schema is created before the module's pipeline is applied and controllers
 * are mapped.
 */
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.EntityFrameworkCore;
using SysaTro.Lib.Config;
using SysaTro.Lib.Config.Abstractions;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Infrastructure;
using SysaTro.Module.Wms.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<WmsDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Wms")));
builder.Services.AddSingleton<IConfigProvider, ConfigProvider>();
foreach (var service in typeof(CrudService<,,,,>).Assembly.GetTypes().Where(t => !t.IsAbstract && t.Name.EndsWith("Service")))
{
    builder.Services.AddScoped(service.GetInterface("I" + service.Name), service);
}

var module = new ModuleInitializer();
module.ConfigureServices(builder.Services, null, builder.Environment, builder.Configuration);
builder.Services.AddControllers(module.ConfigureMvc).AddApplicationPart(typeof(ModuleInitializer).Assembly);
builder.Services.AddFluentValidationAutoValidation();
builder.Services.AddValidatorsFromAssemblyContaining<ModuleInitializer>();

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    // The context is registered as scoped, so it is resolved inside a scope; EnsureCreated does
    // nothing when the database already exists.
    scope.ServiceProvider.GetRequiredService<WmsDbContext>().Database.EnsureCreated();
}
module.Configure(app, app.Environment);
app.MapControllers();
app.Run();
