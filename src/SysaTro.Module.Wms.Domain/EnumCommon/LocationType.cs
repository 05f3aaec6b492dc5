/*
 * Location kinds; their implicit values are 0 and 1 in declaration order.
 */
namespace SysaTro.Module.Wms.Domain.EnumCommon
{
    public enum LocationType
    {
        立体仓储储位,
        出入口
    }
}
