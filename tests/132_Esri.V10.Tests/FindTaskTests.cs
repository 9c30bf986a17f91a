/*
 * Runs FindTask against a RestServer that answers only the /find path, with one canned Cities
 * match. The test checks how the parameters go on the wire, with the search fields and layer ids
 * sent comma-joined. It also checks how the JSON result maps onto FindResult: layer name, found
 * field, point geometry and attributes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Tasks.Query;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 find task (text search over the fields of a map service's layers) on 127.0.0.1.
    /// </summary>
    public class FindTaskTests
    {
        [Fact]
        public async Task ExecuteAsync_SearchesTheNamedFieldsAndReadsTheMatches()
        {
            // The answer holds one result on layer 0, carrying an x/y point in wkid 4326 and a
            // numeric POP attribute.
            const string answer = @"{ ""results"": [ {
                ""layerId"": 0, ""layerName"": ""Cities"", ""displayFieldName"": ""NAME"", ""foundFieldName"": ""NAME"", ""value"": ""Springfield"",
                ""attributes"": { ""NAME"": ""Springfield"", ""POP"": 30000 },
                ""geometry"": { ""x"": -93.3, ""y"": 37.2, ""spatialReference"": { ""wkid"": 4326 } } } ] }";
            using (var server = new RestServer((path, p) => path.EndsWith("/find") ? answer : null))
            {
                var task = new FindTask(new Uri(server.BaseUri, "server/rest/services/Places/MapServer"));
                var parameters = new FindParameters
                {
                    SearchText = "Springfield",
                    SearchFields = new[] { "NAME", "ALIAS" },
                    LayerIDs = new[] { 0, 3 }
                };

                FindResult result = await task.ExecuteAsync(parameters);

                // Single also asserts the task made exactly one request. Key is the request path
                // and Value its parameters.
                var request = server.Requests.Single();
                Assert.Equal("/server/rest/services/Places/MapServer/find", request.Key);
                Assert.Equal("Springfield", request.Value["searchText"]);
                // Arrays go out comma-joined, in the order given.
                Assert.Equal("NAME,ALIAS", request.Value["searchFields"]);
                Assert.Equal("0,3", request.Value["layers"]);

                var item = result.Results.Single();
                Assert.Equal("Cities", item.LayerName);
                Assert.Equal("NAME", item.FoundFieldName);
                var point = Assert.IsType<MapPoint>(item.Feature.Geometry);
                Assert.Equal(-93.3, point.X);
                // Convert.ToInt32 accepts whatever numeric type the parser produced for 30000.
                Assert.Equal(30000, Convert.ToInt32(item.Feature.Attributes["POP"]));
            }
        }
    }
}
