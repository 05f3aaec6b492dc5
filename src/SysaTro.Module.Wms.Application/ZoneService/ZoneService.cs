/*
 * Adds location generation to the generic zone CRUD service. ZoneInit loads the zone, walks every
 * row, column and layer cell, builds a code per cell and queues a LocationEntity for each code not
 * yet known. All queued rows are written by one SaveChangesAsync call.
 */
using SysaTro.Lib.Utils.Core.Result;
using SysaTro.Module.Wms.Application.Core;
using SysaTro.Module.Wms.Application.ZoneService.ViewModels;
using SysaTro.Module.Wms.Domain.EnumCommon;
using SysaTro.Module.Wms.Domain.Location;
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

        public async Task<IResultModel> ZoneInit(ZoneInitModel model)
        {
            // FindAsync checks the context's tracked entities before querying; an unknown id
            // returns a failed result before anything is queued.
            var zone = await _db.Set<ZoneEntity>().FindAsync(model.ZoneId);
            if (zone == null)
                return ResultModel.Failed("数据不存在");
            // Codes from locations in every zone are loaded, so codes already stored are skipped;
            // the same set also catches repeats within this run.
            var codes = _db.Set<LocationEntity>().Select(x => x.Code).ToHashSet();
            for (var row = 1; row <= model.Rows; row++)
                for (var column = 1; column <= model.Columns; column++)
                    for (var layer = 1; layer <= model.Layers; layer++)
                    {
                        // D2 pads each index to at least two digits: row 3, column 12, layer 1
                        // gives 03-12-01, while 100 stays 100. Counts of zero or less skip the
                        // loops and 0 rows are saved.
                        var group = $"{row:D2}-{column:D2}-{layer:D2}";
                        var code = $"{zone.Code}-{group}";
                        // Add returns false for a known code, so rerunning with larger counts adds
                        // only the new cells; 2 rows, 3 columns and 4 layers on an empty zone
                        // queue 24.
                        if (codes.Add(code))
                            _db.Add(new LocationEntity
                            {
                                ZoneId = zone.Id,
                                Code = code,
                                LocationType = model.LocationType,
                                ZoneType = zone.ZoneType,
                                InsideOrOutside = zone.ZoneType == ZoneType.仓库外层 ? "外层" : "内层",
                                Group = group
                            });
                    }
            // The success value is the number of rows SaveChangesAsync wrote.
            return ResultModel.Success(await _db.SaveChangesAsync());
        }
    }
}
