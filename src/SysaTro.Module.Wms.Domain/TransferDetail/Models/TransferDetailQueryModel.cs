/*
 * Filter for transfer lines; TransferId is nullable so it can be omitted.
 */
namespace SysaTro.Module.Wms.Domain.TransferDetail.Models
{
    public class TransferDetailQueryModel
    {
        public long? TransferId { get; set; }
    }
}
