/*
 * Code and name input for creating a storer record.
 */
namespace SysaTro.Module.Wms.Application.StorerMasterDataService.ViewModels
{
    public class StorerMasterDataAddModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
