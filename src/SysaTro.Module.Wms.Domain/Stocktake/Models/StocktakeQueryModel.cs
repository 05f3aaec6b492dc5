/*
 * Stocktake filters by container code and by a nullable, optional status.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Domain.Stocktake.Models
{
    public class StocktakeQueryModel
    {
        public string ContainerCode { get; set; }
        public StocktakeStatus? Status { get; set; }
    }
}
