/*
 * Container master data CRUD, with every operation inherited from CrudService using long keys.
 * Mapster maps the add and update models to and from the entity, so their property names must
 * match the entity's.
 */
using SysaTro.Module.Wms.Application.ContainerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.ContainerMasterData;
using SysaTro.Module.Wms.Domain.ContainerMasterData.Models;
using SysaTro.Module.Wms.Infrastructure;

namespace SysaTro.Module.Wms.Application.ContainerMasterDataService
{
    public class ContainerMasterDataService : CrudService<ContainerMasterDataEntity, long, ContainerMasterDataAddModel, ContainerMasterDataUpdateModel, ContainerMasterDataQueryModel>, IContainerMasterDataService
    {
        public ContainerMasterDataService(WmsDbContext db) : base(db)
        {
        }
    }
}
