/*
 * Stocktake of a container at a location, identified by Code, whose progress is held in Status.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Domain.Stocktake
{
    public class StocktakeEntity : EntityBase<long>
    {
        public string Code { get; set; }
        public string LocationCode { get; set; }
        public string ContainerCode { get; set; }
        public StocktakeStatus Status { get; set; }
    }
}
