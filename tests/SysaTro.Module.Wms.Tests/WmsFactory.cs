/*
 * Hosts the module in memory for tests and wraps its JSON API. Each factory instance, one per test
 * class fixture, gets a fresh temp folder that holds both the SQLite file and the export path.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Logging;

namespace SysaTro.Module.Wms.Tests
{
    public class WmsFactory : WebApplicationFactory<Program>
    {
        public readonly string Folder = Directory.CreateTempSubdirectory().FullName;

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Wms", $"Data Source={Path.Combine(Folder, "wms.db")}");
            builder.UseSetting("WmsConfig:ExportPath", Folder);
            builder.ConfigureLogging(logging => logging.AddFakeLogging());
        }

        public async Task<JsonNode> Send(HttpMethod method, string url, object body = null)
        {
            // Paths get the api/wms/ prefix. The body is parsed as JSON whatever the status, so
            // callers read validation bodies and result messages alike, while non-JSON responses
            // need the raw client.
            var request = new HttpRequestMessage(method, "api/wms/" + url) { Content = body == null ? null : JsonContent.Create(body) };
            var response = await CreateClient().SendAsync(request);
            return JsonNode.Parse(await response.Content.ReadAsStringAsync());
        }

        public Task<JsonNode> Get(string url)
        {
            return Send(HttpMethod.Get, url);
        }

        public Task<JsonNode> Post(string url, object body)
        {
            return Send(HttpMethod.Post, url, body);
        }
    }
}
