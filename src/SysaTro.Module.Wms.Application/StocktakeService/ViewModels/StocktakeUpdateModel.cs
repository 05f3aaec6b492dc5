/*
 * Stocktake input plus the task Id that Send and RevokeSend use.
 */
namespace SysaTro.Module.Wms.Application.StocktakeService.ViewModels
{
    public class StocktakeUpdateModel : StocktakeAddModel
    {
        public long Id { get; set; }
    }
}
