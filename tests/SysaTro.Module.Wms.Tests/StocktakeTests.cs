/*
 * Walks stocktakes through dispatch, task and SKU lookups, outbound, counting and adjustment, then
 * checks that revoking counts only dispatched tasks. Each step is checked through the counts or
 * lists it returns in data.
 */
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Tests
{
    public class StocktakeTests : IClassFixture<WmsFactory>
    {
        private readonly WmsFactory _factory;

        public StocktakeTests(WmsFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task StocktakeFromDispatchToAdjustment()
        {
            var inventoryId = (await _factory.Post("inventory/create", new { inventoryHeader = new { containerCode = "CT1", lot = "LOT-00000000001" }, details = new[] { new { skuCode = "SKU1", qty = 10 } } }))["data"];
            var id = (await _factory.Post("stocktake/add", new { code = "ST1", containerCode = "CT1" }))["data"];
            await _factory.Post("stocktake/add", new { code = "ST2", containerCode = "CT1" });
            // Send returns how many tasks it dispatched: 1 the first time, 0 when the same id is
            // sent again. ST2 is never sent, so only ST1 appears in the task data below.
            Assert.Equal(1, (int)(await _factory.Post("stocktake/send", new[] { new { id } }))["data"]);
            Assert.Equal(0, (int)(await _factory.Post("stocktake/send", new[] { new { id } }))["data"]);
            Assert.Equal("ST1", (string)Assert.Single((await _factory.Post("stocktake/stocktaketaskdata", new { containerCode = "CT1" }))["data"].AsArray())["code"]);
            // The SKU data is the container's stock, the single detail of 10 created above.
            Assert.Equal(10, (decimal)Assert.Single((await _factory.Post("stocktake/stocktakeskudata", new { containerCode = "CT1" }))["data"].AsArray())["qty"]);
            // Outbound reports one stocktake, after which CT1 lists no task data.
            Assert.Equal(1, (int)(await _factory.Post("stocktake/stocktakeoutbound", new { containerCode = "CT1" }))["data"]);
            Assert.Empty((await _factory.Post("stocktake/stocktaketaskdata", new { containerCode = "CT1" }))["data"].AsArray());

            var counted = new[] { new { stocktakeId = id, containerCode = "CT1", skuCode = "SKU1", countQty = 7 }, new { stocktakeId = id, containerCode = "CT1", skuCode = "SKU2", countQty = 2 } };
            var lines = (await _factory.Post("stocktakedifference/stocktakedifferentadd", counted))["data"].AsArray();
            // Each line's qty is the stock on record, against counts of 7 and 2: SKU1 had 10, and
            // SKU2 had none, so 0. Afterwards only ST1 is returned for StocktakeStatus.已完成.
            Assert.Equal([10m, 0m], lines.Select(x => (decimal)x["qty"]));
            Assert.Equal("ST1", (string)Assert.Single((await _factory.Get($"stocktake/query?status={StocktakeStatus.已完成}"))["data"].AsArray())["code"]);

            foreach (var line in lines)
            {
                Assert.True((bool)(await _factory.Post("stocktakedifference/stocktakeadjust", line))["successful"]);
            }
            var details = (await _factory.Get($"inventorydetail/query?inventoryId={inventoryId}"))["data"].AsArray();
            // Adjusting both lines sets SKU1's detail to its count of 7 and adds a detail of 2 for
            // SKU2, in that order, and every difference row is flagged adjusted.
            Assert.Equal([7m, 2m], details.Select(x => (decimal)x["qty"]));
            Assert.All((await _factory.Get($"stocktakedifference/query?stocktakeId={id}"))["data"].AsArray(), x => Assert.True((bool)x["adjusted"]));
        }

        [Fact]
        public async Task RevokeReturnsOnlyDispatchedTasks()
        {
            var sent = (await _factory.Post("stocktake/add", new { code = "ST3", containerCode = "CT3" }))["data"];
            var waiting = (await _factory.Post("stocktake/add", new { code = "ST4", containerCode = "CT3" }))["data"];
            await _factory.Post("stocktake/send", new[] { new { id = sent } });
            // Revoking both ids returns 1, since ST4 was never sent; CT3 then lists no task data.
            Assert.Equal(1, (int)(await _factory.Post("stocktake/revokesend", new[] { new { id = sent }, new { id = waiting } }))["data"]);
            Assert.Empty((await _factory.Post("stocktake/stocktaketaskdata", new { containerCode = "CT3" }))["data"].AsArray());
        }
    }
}
