/*
 * Container master data input plus the Id used to locate the row.
 */
namespace SysaTro.Module.Wms.Application.ContainerMasterDataService.ViewModels
{
    public class ContainerMasterDataUpdateModel : ContainerMasterDataAddModel
    {
        public long Id { get; set; }
    }
}
