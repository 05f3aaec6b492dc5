/*
 * Zone kinds; ZoneInit marks locations 外层 only for 仓库外层, otherwise 内层.
 */
namespace SysaTro.Module.Wms.Domain.EnumCommon
{
    public enum ZoneType
    {
        仓库内层,
        仓库外层,
        灵动仓库内层
    }
}
