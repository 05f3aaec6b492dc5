/*
 * Container master data contract made only of the inherited generic query, add, delete, edit and
 * update operations, keyed by long.
 */
using SysaTro.Module.Wms.Application.ContainerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Domain.ContainerMasterData.Models;

namespace SysaTro.Module.Wms.Application.ContainerMasterDataService
{
    public interface IContainerMasterDataService : ICrudService<long, ContainerMasterDataAddModel, ContainerMasterDataUpdateModel, ContainerMasterDataQueryModel>
    {
    }
}
