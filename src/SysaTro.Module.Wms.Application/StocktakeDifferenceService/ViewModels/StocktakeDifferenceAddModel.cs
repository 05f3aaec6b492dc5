/*
 * One counted line: stocktake id, container, SKU, system Qty and the counted CountQty.
 * StockTakeDifferentAdd recomputes Qty from stock.
 */
namespace SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels
{
    public class StocktakeDifferenceAddModel
    {
        public long StocktakeId { get; set; }
        public string ContainerCode { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
        public decimal CountQty { get; set; }
    }
}
