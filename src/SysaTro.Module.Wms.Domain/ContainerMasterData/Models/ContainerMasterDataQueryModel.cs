/*
 * Filter for container master records by their code.
 */
namespace SysaTro.Module.Wms.Domain.ContainerMasterData.Models
{
    public class ContainerMasterDataQueryModel
    {
        public string Code { get; set; }
    }
}
