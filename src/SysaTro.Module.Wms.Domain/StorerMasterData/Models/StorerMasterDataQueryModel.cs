/*
 * Filter for storer master records by their code.
 */
namespace SysaTro.Module.Wms.Domain.StorerMasterData.Models
{
    public class StorerMasterDataQueryModel
    {
        public string Code { get; set; }
    }
}
