/*
 * Facility CRUD with long keys. All behavior is inherited from CrudService, and the constructor
 * just hands the database context to it.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.FacilityService.ViewModels;
using SysaTro.Module.Wms.Domain.Facility;
using SysaTro.Module.Wms.Domain.Facility.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.FacilityService
{
    public class FacilityService : CrudService<FacilityEntity, long, FacilityAddModel, FacilityUpdateModel, FacilityQueryModel>, IFacilityService
    {
        public FacilityService(WmsDbContext db) : base(db)
        {
        }
    }
}
