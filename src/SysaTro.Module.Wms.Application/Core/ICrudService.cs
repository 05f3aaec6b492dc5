/*
 * Generic contract for query, add, delete, edit and update, each returning an IResultModel;
 * CrudService implements it.
 */
using SysaTro.Lib.Utils.Core.Result;

namespace SysaTro.Module.Wms.Application.Core
{
    public interface ICrudService<TKey, TAddModel, TUpdateModel, TQueryModel>
    {
        Task<IResultModel> Query(TQueryModel model);

        Task<IResultModel> Add(TAddModel model);

        Task<IResultModel> Delete(TKey id);

        Task<IResultModel> Edit(TKey id);

        Task<IResultModel> Update(TUpdateModel model);
    }
}
