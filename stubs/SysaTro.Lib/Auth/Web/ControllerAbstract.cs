// 替身: SysaTro.Lib 框架库的替代实现, 只含本模块调用的成员; 不做登录和权限校验
using Microsoft.AspNetCore.Mvc;

namespace SysaTro.Lib.Auth.Web
{
    [ApiController]
    [Route("api/[area]/[controller]/[action]")]
    public abstract class ControllerAbstract : ControllerBase
    {
        protected IActionResult ExportExcel(string path, string fileName)
        {
            return PhysicalFile(path, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", fileName);
        }
    }
}
