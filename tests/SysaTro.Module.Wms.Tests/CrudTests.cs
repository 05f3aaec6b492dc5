/*
 * Runs the WMS HTTP API end to end: a table-driven add, query, edit, update and delete round trip
 * over fifteen controllers, lookups by id and by code, the config endpoint, and the message
 * logger's text as seen by the fake log collector. All tests here share one factory and thus one
 * SQLite file, so rows one test leaves behind stay visible to the others.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Testing;
using SysaTro.Module.Wms.Application.Abstractions;
using SysaTro.Module.Wms.Application.MessageLogService.ViewModels;

namespace SysaTro.Module.Wms.Tests
{
    public class CrudTests : IClassFixture<WmsFactory>
    {
        private readonly WmsFactory _factory;

        public CrudTests(WmsFactory factory)
        {
            _factory = factory;
        }

        [Theory]
        [InlineData("warehouse", "code", "W1", "W2")]
        [InlineData("area", "code", "A1", "A2")]
        [InlineData("zone", "code", "Z1", "Z2")]
        [InlineData("facility", "code", "F1", "F2")]
        [InlineData("containermasterdata", "code", "C1", "C2")]
        [InlineData("barcodeinfo", "barcode", "B1", "B2")]
        [InlineData("storermasterdata", "code", "S1", "S2")]
        [InlineData("inventory", "containerCode", "C1", "C2")]
        [InlineData("inventorydetail", "inventoryId", 1, 2)]
        [InlineData("inventoryhold", "inventoryId", 1, 2)]
        [InlineData("transfer", "code", "T1", "T2")]
        [InlineData("transferdetail", "transferId", 1, 2)]
        [InlineData("transmitlog", "eventType", "E1", "E2")]
        [InlineData("stocktake", "containerCode", "C1", "C2")]
        [InlineData("stocktakedifference", "stocktakeId", 1, 2)]
        public async Task RoundTrip(string controller, string field, object value, object changed)
        {
            var id = (await _factory.Post($"{controller}/add", new Dictionary<string, object> { [field] = value }))["data"];
            var rows = (await _factory.Get($"{controller}/query?{field}={value}"))["data"].AsArray();
            // Other tests may already hold rows in the same table, such as warehouse W9, so
            // Assert.Single also fails if the query ignores the filter.
            Assert.Equal(id.ToJsonString(), Assert.Single(rows)["id"].ToJsonString());

            var edited = (await _factory.Get($"{controller}/edit?id={id}"))["data"];
            // Serializing the expected value gives "W1" with quotes for string cases and 1 for
            // integer cases, so the field must come back with the same JSON type, not just the
            // same text.
            Assert.Equal(JsonSerializer.Serialize(value), edited[field].ToJsonString());

            var update = new Dictionary<string, object> { ["id"] = id, [field] = changed };
            Assert.True((bool)(await _factory.Post($"{controller}/update", update))["successful"]);
            // The old value must now match nothing and the new one a single row, showing that
            // update changed the stored row rather than adding one.
            Assert.Empty((await _factory.Get($"{controller}/query?{field}={value}"))["data"].AsArray());
            Assert.Single((await _factory.Get($"{controller}/query?{field}={changed}"))["data"].AsArray());

            Assert.True((bool)(await _factory.Send(HttpMethod.Delete, $"{controller}/delete?id={id}"))["successful"]);
            Assert.Equal("数据不存在", (string)(await _factory.Get($"{controller}/edit?id={id}"))["msg"]);
        }

        [Fact]
        public async Task GetByIdAndCode()
        {
            var id = (await _factory.Post("warehouse/add", new { code = "W9", name = "九号仓" }))["data"];
            Assert.Equal("九号仓", (string)(await _factory.Get($"warehouse/get?id={id}"))["data"]["name"]);
            await _factory.Post("storermasterdata/add", new { code = "S9", name = "伙伴" });
            Assert.Equal("伙伴", (string)(await _factory.Get("storermasterdata/get?code=S9"))["data"]["name"]);
            // An unknown code reports failure through successful false, not through an HTTP error.
            Assert.False((bool)(await _factory.Get("storermasterdata/get?code=none"))["successful"]);
        }

        [Fact]
        public async Task ConfigGet()
        {
            // WmsFactory sets WmsConfig:ExportPath to Folder, so the endpoint must echo that
            // setting as the camel-cased exportPath.
            Assert.Equal(_factory.Folder, (string)(await _factory.Get("config/get"))["data"]["exportPath"]);
        }

        [Fact]
        public void MessageLogger()
        {
            _factory.Services.GetRequiredService<IMessageLogger>().Log(new MessageLogAddModel { MessageNo = "M1", ResultCode = "OK" });
            Assert.Equal("消息号 M1 接口返回结果 OK", _factory.Services.GetFakeLogCollector().LatestRecord.Message);
        }
    }
}
