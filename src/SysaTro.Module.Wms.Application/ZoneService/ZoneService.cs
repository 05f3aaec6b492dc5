using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.ZoneService.ViewModels;
using SysaTro.Module.Wms.Domain.Zone;
using SysaTro.Module.Wms.Domain.Zone.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.ZoneService
{
    public class ZoneService : CrudService<ZoneEntity, int, ZoneAddModel, ZoneUpdateModel, ZoneQueryModel>, IZoneService
    {
        public ZoneService(WmsDbContext db) : base(db)
        {
        }

        public Task<IResultModel> ZoneInit(ZoneInitModel model)
        {
            return Task.FromResult(ResultModel.Failed("未实现"));
        }
    }
}
