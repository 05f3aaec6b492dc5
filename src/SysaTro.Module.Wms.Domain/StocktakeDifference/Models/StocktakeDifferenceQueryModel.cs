/*
 * Holds one nullable stocktake id; null means no value was given.
 */
namespace SysaTro.Module.Wms.Domain.StocktakeDifference.Models
{
    public class StocktakeDifferenceQueryModel
    {
        public long? StocktakeId { get; set; }
    }
}
