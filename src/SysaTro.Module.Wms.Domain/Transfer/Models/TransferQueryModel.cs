/*
 * Filter for transfer records by their transfer code.
 */
namespace SysaTro.Module.Wms.Domain.Transfer.Models
{
    public class TransferQueryModel
    {
        public string Code { get; set; }
    }
}
