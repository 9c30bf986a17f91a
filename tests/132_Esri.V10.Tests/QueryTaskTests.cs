/*
 * Each test starts its own RestServer on loopback with a handler that picks a JSON body by path or
 * by parameters, points a QueryTask at a layer URL under it, runs one kind of query and then
 * checks both sides. One side is the requests the server recorded, each a path plus merged
 * parameters, and the other is the result parsed from the body. When the handler returns null the
 * server answers 404, so a call that reaches an unexpected endpoint fails rather than reading the
 * wrong body. The using block disposes the server at the end of each test, which ends its listener
 * thread.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Tasks.Query;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 query task against a feature layer of a map service on 127.0.0.1: the request it
    /// builds and the features it reads back from the JSON.
    /// </summary>
    public class QueryTaskTests
    {
        /// <summary>
        /// Two point features in wkid 4326: the first has a date given as milliseconds since the
        /// Unix epoch, the second has a null date, and exceededTransferLimit is true, so each
        /// assertion in the first test traces back to one value here.
        /// </summary>
        private const string FeatureJson = @"{
  ""displayFieldName"": ""NAME"",
  ""geometryType"": ""esriGeometryPoint"",
  ""spatialReference"": { ""wkid"": 4326 },
  ""fields"": [
    { ""name"": ""OBJECTID"", ""type"": ""esriFieldTypeOID"", ""alias"": ""OBJECTID"" },
    { ""name"": ""NAME"", ""type"": ""esriFieldTypeString"", ""alias"": ""Name"", ""length"": 40 },
    { ""name"": ""FOUNDED"", ""type"": ""esriFieldTypeDate"", ""alias"": ""Founded"" }
  ],
  ""features"": [
    { ""attributes"": { ""OBJECTID"": 1, ""NAME"": ""Alpha"", ""FOUNDED"": 86400000 }, ""geometry"": { ""x"": 10.5, ""y"": -20.25 } },
    { ""attributes"": { ""OBJECTID"": 2, ""NAME"": ""Beta"", ""FOUNDED"": null }, ""geometry"": { ""x"": 11, ""y"": 21 } }
  ],
  ""exceededTransferLimit"": true
}";

        [Fact]
        public async Task ExecuteAsync_SendsTheWhereClauseAndReadsTheFeatures()
        {
            // Only a path ending in /0/query gets the body; any other path returns null and so a
            // 404, which would surface as an HttpRequestException from ExecuteAsync.
            using (var server = new RestServer((path, p) => path.EndsWith("/0/query") ? FeatureJson : null))
            {
                // BaseUri ends with a slash, so System.Uri appends the relative path to it;
                // without that slash the last segment would be replaced instead.
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Cities/MapServer/0"));
                var query = new Query("POP > 1000") { OutFields = new OutFields(new[] { "NAME", "FOUNDED" }) };

                QueryResult result = await task.ExecuteAsync(query);

                // Single also proves the task sent exactly one request; Key is the absolute path
                // and Value the merged query-string and form parameters.
                var request = server.Requests.Single();
                Assert.Equal("/server/rest/services/Cities/MapServer/0/query", request.Key);
                Assert.Equal("POP > 1000", request.Value["where"]);
                Assert.Equal("NAME,FOUNDED", request.Value["outFields"]);
                Assert.Equal("true", request.Value["returnGeometry"]);
                Assert.Equal("json", request.Value["f"]);
                // No token was set on the task, and the NameValueCollection indexer gives null for
                // a missing name but an empty string for an empty value, so this asserts the
                // parameter was not sent at all.
                Assert.Null(request.Value["token"]);

                Assert.True(result.ExceededTransferLimit);
                Assert.Equal(GeometryType.Point, result.FeatureSet.GeometryType);
                Assert.Equal(2, result.FeatureSet.Features.Count);
                var first = (Graphic)result.FeatureSet.Features[0];
                var point = (MapPoint)first.Geometry;
                Assert.Equal(10.5, point.X);
                Assert.Equal(-20.25, point.Y);
                Assert.Equal(4326, point.SpatialReference.Wkid);
                Assert.Equal("Alpha", first.Attributes["NAME"]);
                // FOUNDED is declared esriFieldTypeDate, so 86400000 ms after 1970-01-01 is read
                // as exactly one day later, 1970-01-02 at midnight, and not as a number.
                Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), first.Attributes["FOUNDED"]);
                // A JSON null in a date field is expected to stay null, not to become a default
                // date.
                Assert.Null(result.FeatureSet.Features[1].Attributes["FOUNDED"]);
                Assert.Equal(FieldType.Date, result.FeatureSet.Fields.Single(f => f.Name == "FOUNDED").Type);
            }
        }

        [Fact]
        public async Task CountAndObjectIdQueries_SetTheirFlagsAndReadTheirAnswers()
        {
            // The handler answers by flag: returnCountOnly=true gets a count body,
            // returnIdsOnly=true gets an ID list, and anything else gets a 404; a parameter that
            // was not sent reads as null and fails both comparisons.
            using (var server = new RestServer((path, p) =>
                p["returnCountOnly"] == "true" ? @"{""count"": 42}" :
                p["returnIdsOnly"] == "true" ? @"{""objectIdFieldName"": ""OBJECTID"", ""objectIds"": [3, 5, 8]}" : null))
            {
                // The token is set once on the task; the assertion over all recorded requests
                // expects it on both calls.
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Cities/MapServer/0")) { Token = "abc" };
                var query = new Query("1=1");

                // The two calls are awaited one after the other with the same Query, so
                // Requests[0] is the count request and Requests[1] the ID request, an order the
                // last two assertions depend on.
                QueryCountResult count = await task.ExecuteCountAsync(query);
                QueryObjectIDsResult ids = await task.ExecuteObjectIDsQueryAsync(query);

                Assert.Equal(42, count.Count);
                Assert.Equal("OBJECTID", ids.ObjectIdFieldName);
                // Object IDs come back as 64-bit values; ToArray lets Assert.Equal compare them
                // element by element.
                Assert.Equal(new long[] { 3, 5, 8 }, ids.ObjectIDs.ToArray());
                Assert.All(server.Requests, r => Assert.Equal("abc", r.Value["token"]));
                // Each flag must be absent from the other call's request, so sharing one Query
                // between the calls carries no flag from the first call into the second.
                Assert.Null(server.Requests[0].Value["returnIdsOnly"]);
                Assert.Null(server.Requests[1].Value["returnCountOnly"]);
            }
        }

        [Fact]
        public async Task AQueryWithNothingToSelectOn_IsRefusedBeforeAnyRequest()
        {
            // This handler would answer any request with features, so an empty request list can
            // only come from the task refusing the query before it sends anything.
            using (var server = new RestServer((path, p) => FeatureJson))
            {
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Cities/MapServer/0"));

                // The Query is built with a clause and then has Where cleared, with nothing else
                // set on it to select on.
                var error = await Assert.ThrowsAsync<ArgumentException>(() => task.ExecuteAsync(new Query("POP > 1000") { Where = null }));

                Assert.Equal("query", error.ParamName);
                Assert.StartsWith("QueryTask: Required parameter missing.", error.Message);
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public async Task TextWithoutAnOperator_IsSentAsATextSearch()
        {
            using (var server = new RestServer((path, p) => FeatureJson))
            {
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Cities/MapServer/0"));

                // Springfield has no comparison operator, so the task is expected to send it as
                // the text parameter and to leave out where entirely.
                await task.ExecuteAsync(new Query("Springfield"));

                var request = server.Requests.Single();
                Assert.Equal("Springfield", request.Value["text"]);
                Assert.Null(request.Value["where"]);
            }
        }

        [Fact]
        public async Task RelationshipQuery_ReadsAGroupWhoseObjectIdIsBeyond32Bits()
        {
            // 3000000000 is above Int32.MaxValue (2147483647), so the group key only survives if
            // object IDs are read as 64-bit numbers.
            const string json = @"{ ""fields"": [ { ""name"": ""OBJECTID"", ""type"": ""esriFieldTypeOID"" } ],
  ""relatedRecordGroups"": [ { ""objectId"": 3000000000, ""relatedRecords"": [ { ""attributes"": { ""OBJECTID"": 7 } } ] } ] }";
            using (var server = new RestServer((path, p) => path.EndsWith("/0/queryRelatedRecords") ? json : null))
            {
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Cities/MapServer/0"));

                RelationshipResult result = await task.ExecuteRelationshipQueryAsync(new RelationshipParameters(new long[] { 3000000000 }, 1));

                // Indexing with the long 3000000000L finds the group under its full value; Single
                // checks that its one related record was read.
                Assert.Single(result.RelatedRecordGroups[3000000000L]);
            }
        }

        [Fact]
        public async Task AnErrorStatus_IsRaisedAsAnHttpError()
        {
            using (var server = new RestServer((path, p) => null))
            {
                var task = new QueryTask(new Uri(server.BaseUri, "server/rest/services/Missing/MapServer/0"));

                // The 404 status is expected to surface as HttpRequestException, not as a failure
                // to parse the empty body.
                await Assert.ThrowsAsync<HttpRequestException>(() => task.ExecuteAsync(new Query("1=1")));
            }
        }
    }
}
