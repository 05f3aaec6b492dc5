/*
 * Create input that adds nothing to the header-and-details shape it inherits.
 */
namespace SysaTro.Module.Wms.Application.InventoryService.ViewModels
{
    public class InventoryCreateModel : InventoryBaseModel
    {
    }
}
