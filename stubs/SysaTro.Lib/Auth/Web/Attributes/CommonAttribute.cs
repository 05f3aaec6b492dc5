// 替身: SysaTro.Lib 框架库的替代实现, 只含本模块调用的成员
namespace SysaTro.Lib.Auth.Web.Attributes
{
    public class CommonAttribute : Attribute
    {
    }
}
