/*
 * Checks zone location generation and the in/out port lookup. InitZone adds a zone under area 1
 * and fills a grid of rows by 2 columns by 1 layer, expecting rows*2 new locations; for example,
 * rows 2 gives 4.
 */
using System.Text.Json.Nodes;
using SysaTro.Module.Wms.Domain.EnumCommon;

namespace SysaTro.Module.Wms.Tests
{
    public class ZoneTests : IClassFixture<WmsFactory>
    {
        private readonly WmsFactory _factory;

        public ZoneTests(WmsFactory factory)
        {
            _factory = factory;
        }

        private async Task<JsonNode> InitZone(string code, ZoneType zoneType, LocationType locationType, int rows)
        {
            var zoneId = (await _factory.Post("zone/add", new { areaId = 1, code, zoneType }))["data"];
            Assert.Equal(rows * 2, (int)(await _factory.Post("zone/init", new { zoneId, locationType, rows, columns = 2, layers = 1 }))["data"]);
            return zoneId;
        }

        [Fact]
        public async Task InitAddsEachLocationOnce()
        {
            var zoneId = await InitZone("ZA", ZoneType.仓库外层, LocationType.出入口, 2);
            // Repeating init with the same grid adds 0, so existing locations are not created
            // again.
            Assert.Equal(0, (int)(await _factory.Post("zone/init", new { zoneId, rows = 2, columns = 2, layers = 1 }))["data"]);
            var ports = (await _factory.Post("stocktakedifference/inoroutportsget", new { zoneId }))["data"].AsArray();
            // Codes join zone code, row, column and layer, each two digits; the group is the same
            // without the zone prefix, for example 02-02-01.
            Assert.Equal(["ZA-01-01-01", "ZA-01-02-01", "ZA-02-01-01", "ZA-02-02-01"], ports.Select(x => (string)x["code"]).Order());
            Assert.All(ports, x => Assert.Equal("外层", (string)x["insideOrOutside"]));
            Assert.Equal("02-02-01", (string)ports.Single(x => (string)x["code"] == "ZA-02-02-01")["group"]);
            // An unknown zone id gives the not-found message.
            Assert.Equal("数据不存在", (string)(await _factory.Post("zone/init", new { zoneId = 999, rows = 1, columns = 1, layers = 1 }))["msg"]);
        }

        [Fact]
        public async Task PortsAreTheInOrOutLocationsOfTheQuery()
        {
            await InitZone("ZB", ZoneType.仓库内层, LocationType.立体仓储储位, 1);
            var zoneId = await InitZone("ZC", ZoneType.仓库内层, LocationType.出入口, 1);
            await InitZone("ZD", ZoneType.仓库内层, LocationType.出入口, 1);
            var ports = (await _factory.Post("stocktakedifference/inoroutportsget", new { zoneId }))["data"].AsArray();
            // Filtering by ZC's id leaves out ZD's ports and all of ZB, whose locations are 立体仓储储位
            // rather than 出入口.
            Assert.Equal(["ZC-01-01-01", "ZC-01-02-01"], ports.Select(x => (string)x["code"]).Order());
            Assert.Equal("内层", (string)ports[0]["insideOrOutside"]);
            // With an empty body the lookup spans all zones but still leaves out ZB's 立体仓储储位
            // locations.
            var all = (await _factory.Post("stocktakedifference/inoroutportsget", new { }))["data"].AsArray();
            Assert.Contains(all, x => (string)x["code"] == "ZD-01-01-01");
            Assert.DoesNotContain(all, x => ((string)x["code"]).StartsWith("ZB"));
        }
    }
}
