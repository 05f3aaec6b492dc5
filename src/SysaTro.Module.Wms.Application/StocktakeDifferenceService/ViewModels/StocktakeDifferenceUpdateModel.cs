/*
 * Difference input plus the Id of the difference row to adjust.
 */
namespace SysaTro.Module.Wms.Application.StocktakeDifferenceService.ViewModels
{
    public class StocktakeDifferenceUpdateModel : StocktakeDifferenceAddModel
    {
        public long Id { get; set; }
    }
}
