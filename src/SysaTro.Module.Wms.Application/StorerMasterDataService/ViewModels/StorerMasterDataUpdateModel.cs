/*
 * Storer input plus the Id that locates the row.
 */
namespace SysaTro.Module.Wms.Application.StorerMasterDataService.ViewModels
{
    public class StorerMasterDataUpdateModel : StorerMasterDataAddModel
    {
        public long Id { get; set; }
    }
}
