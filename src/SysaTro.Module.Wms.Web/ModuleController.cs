/*
 * Base class that places every derived controller in the Wms MVC area.
 */
using SysaTro.Lib.Auth.Web;
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Module.Wms.Web
{
    [Area("Wms")]
    public abstract class ModuleController : ControllerAbstract
    {
        
    }
}
