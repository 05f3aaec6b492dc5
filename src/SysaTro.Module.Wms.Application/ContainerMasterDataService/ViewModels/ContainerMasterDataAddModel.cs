/*
 * Code and name input for creating container master data.
 */
namespace SysaTro.Module.Wms.Application.ContainerMasterDataService.ViewModels
{
    public class ContainerMasterDataAddModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
