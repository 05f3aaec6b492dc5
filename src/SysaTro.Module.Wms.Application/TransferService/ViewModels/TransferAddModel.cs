/*
 * Transfer header input: a code plus the source and destination warehouse ids.
 */
namespace SysaTro.Module.Wms.Application.TransferService.ViewModels
{
    public class TransferAddModel
    {
        public string Code { get; set; }
        public int FromWarehouseId { get; set; }
        public int ToWarehouseId { get; set; }
    }
}
