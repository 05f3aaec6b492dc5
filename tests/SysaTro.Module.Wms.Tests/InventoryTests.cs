/*
 * Checks inventory create, its model validation, filtered Excel export and stock-out over HTTP.
 * Create takes a header plus a details list, which Body builds with container C1. The export test
 * reads the raw file response because WmsFactory's helpers parse every body as JSON.
 */
using System.Net.Http.Json;
using MiniExcelLibs;

namespace SysaTro.Module.Wms.Tests
{
    public class InventoryTests : IClassFixture<WmsFactory>
    {
        private readonly WmsFactory _factory;

        public InventoryTests(WmsFactory factory)
        {
            _factory = factory;
        }

        private static object Body(string lot, params object[] details)
        {
            return new { inventoryHeader = new { containerCode = "C1", lot }, details };
        }

        [Fact]
        public async Task CreateStoresHeaderThenDetails()
        {
            var id = (await _factory.Post("inventory/create", Body("LOT-00000000001", new { skuCode = "SKU1", qty = 2 }, new { skuCode = "SKU2", qty = 3 })))["data"];
            Assert.Equal("C1", (string)(await _factory.Get($"inventory/edit?id={id}"))["data"]["containerCode"]);
            Assert.Equal(2, (await _factory.Get($"inventorydetail/query?inventoryId={id}"))["data"].AsArray().Count);
        }

        [Fact]
        public async Task CreateRejectsInvalidModels()
        {
            // Send ignores the HTTP status, so rejection is read from the status field of the 400
            // validation body. The three cases are a short lot with a detail lacking qty, an empty
            // details array, and no header at all.
            Assert.Equal(400, (int)(await _factory.Post("inventory/create", Body("LOT-1", new { skuCode = "SKU1" })))["status"]);
            Assert.Equal(400, (int)(await _factory.Post("inventory/create", Body("LOT-00000000001")))["status"]);
            Assert.Equal(400, (int)(await _factory.Post("inventory/create", new { details = new[] { new { skuCode = "SKU1" } } }))["status"]);
        }

        [Theory]
        [InlineData("inventory", "containerCode")]
        [InlineData("transmitlog", "eventType")]
        public async Task ExportWritesSelectedRows(string controller, string field)
        {
            await _factory.Post($"{controller}/add", new Dictionary<string, object> { [field] = "X" });
            await _factory.Post($"{controller}/add", new Dictionary<string, object> { [field] = "Y" });
            var response = await _factory.CreateClient().PostAsJsonAsync($"api/wms/{controller}/export", new Dictionary<string, object> { [field] = "Y" });
            var rows = MiniExcel.Query(await response.Content.ReadAsStreamAsync(), true).Cast<IDictionary<string, object>>();
            // With the header row on, each cell is keyed by its column title, the PascalCase
            // property name: containerCode becomes ContainerCode. Only the Y row may appear.
            Assert.Equal("Y", Assert.Single(rows)[char.ToUpper(field[0]) + field[1..]]);
        }

        [Fact]
        public async Task InventoryOutRemovesInventoryAndDetails()
        {
            var id = (await _factory.Post("inventory/create", Body("LOT-00000000002", new { skuCode = "SKU1", qty = 1 })))["data"];
            Assert.True((bool)(await _factory.Post("inventory/queryinventoryout", new { id }))["successful"]);
            Assert.Empty((await _factory.Get($"inventorydetail/query?inventoryId={id}"))["data"].AsArray());
            // A second stock-out of the same id gets the not-found message, so the header was
            // removed along with its details.
            Assert.Equal("数据不存在", (string)(await _factory.Post("inventory/queryinventoryout", new { id }))["msg"]);
        }
    }
}
