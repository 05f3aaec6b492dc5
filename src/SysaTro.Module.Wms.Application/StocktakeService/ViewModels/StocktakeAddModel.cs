/*
 * Stocktake task input: the task code plus the location and container to count.
 */
namespace SysaTro.Module.Wms.Application.StocktakeService.ViewModels
{
    public class StocktakeAddModel
    {
        public string Code { get; set; }
        public string LocationCode { get; set; }
        public string ContainerCode { get; set; }
    }
}
