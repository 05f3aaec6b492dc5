/*
 * Facility contract made only of the generic CRUD operations, keyed by long.
 */
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.FacilityService.ViewModels;
using SysaTro.Module.Wms.Domain.Facility.Models;

namespace SysaTro.Module.Wms.Application.FacilityService
{
    public interface IFacilityService : ICrudService<long, FacilityAddModel, FacilityUpdateModel, FacilityQueryModel>
    {
    }
}
