/*
 * Area CRUD service keyed by int. Query, add, edit, update, delete and get all come from the
 * generic CrudService over WmsDbContext.
 */
using SysaTro.Module.Wms.Application.AreaService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.Area;
using SysaTro.Module.Wms.Domain.Area.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.AreaService
{
    public class AreaService : CrudService<AreaEntity, int, AreaAddModel, AreaUpdateModel, AreaQueryModel>, IAreaService
    {
        public AreaService(WmsDbContext db) : base(db)
        {
        }
    }
}
