/*
 * Stocktake states with implicit values 0 to 3 in declaration order.
 */
namespace SysaTro.Module.Wms.Domain.EnumCommon
{
    public enum StocktakeStatus
    {
        待派发,
        已派发,
        已出库,
        已完成
    }
}
