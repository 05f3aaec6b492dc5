/*
 * Storer master data contract: the generic CRUD operations keyed by long, plus Get by the storer's
 * code string rather than its numeric id.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.StorerMasterDataService.ViewModels;
using SysaTro.Module.Wms.Domain.StorerMasterData.Models;

namespace SysaTro.Module.Wms.Application.StorerMasterDataService
{
    public interface IStorerMasterDataService : ICrudService<long, StorerMasterDataAddModel, StorerMasterDataUpdateModel, StorerMasterDataQueryModel>
    {
        Task<IResultModel> Get(string code);
    }
}
