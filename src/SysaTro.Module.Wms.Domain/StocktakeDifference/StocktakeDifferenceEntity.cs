/*
 * Difference line of one stocktake, via StocktakeId, for a container and SKU, holding Qty beside
 * CountQty and an Adjusted flag.
 */
namespace SysaTro.Module.Wms.Domain.StocktakeDifference
{
    public class StocktakeDifferenceEntity : EntityBase<long>
    {
        public long StocktakeId { get; set; }
        public string ContainerCode { get; set; }
        public string SkuCode { get; set; }
        public decimal Qty { get; set; }
        public decimal CountQty { get; set; }
        public bool Adjusted { get; set; }
    }
}
