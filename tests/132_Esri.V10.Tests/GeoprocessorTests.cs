/*
 * Checks that a Geoprocessor with Token set sends that token on its task-info request. The
 * RestServer returns the task info only when the token parameter is t1, and error 499 otherwise.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 geoprocessor against a token-secured GP service on 127.0.0.1.
    /// </summary>
    public class GeoprocessorTests
    {
        [Fact]
        public async Task GetTaskInfoAsync_SendsTheTokenToASecuredService()
        {
            using (var server = new RestServer((path, p) => p["token"] == "t1"
                ? @"{ ""name"": ""Buffer"", ""displayName"": ""Buffer Points"", ""executionType"": ""esriExecutionTypeSynchronous"" }"
                : @"{ ""error"": { ""code"": 499, ""message"": ""Token Required"", ""details"": [] } }"))
            {
                var geoprocessor = new Geoprocessor(new Uri(server.BaseUri, "server/rest/services/Tools/GPServer/Buffer")) { Token = "t1" };

                var info = await geoprocessor.GetTaskInfoAsync();

                // The name is read from the single request's answer, which is the task info only
                // when t1 was sent.
                Assert.Equal("t1", server.Requests.Single().Value["token"]);
                Assert.Equal("Buffer", info.Name);
            }
        }
    }
}
