/*
 * Checks the portal client against a local server that answers each request path with the string
 * its lambda returns, and an error JSON body for paths it does not know. Each test builds a portal
 * on the server's BaseUrl, calls a task-returning method and blocks on it through Wait, then
 * asserts on the parsed objects and on the query parameters the server recorded. The
 * featured-group test also counts the paged group searches sent, and the error tests show a
 * service error body surfacing as a faulted task or as the error argument of a callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Client.Tests;
using Xunit;

namespace ESRI.ArcGIS.Client.Portal.Tests
{
    public class PortalTests
    {
        /// <summary>
        /// Portal settings reply: created is milliseconds since the Unix epoch, the extent carries
        /// a spatial reference, and each featured group pairs a title with an owner, which the
        /// group search later turns into its query.
        /// </summary>
        private const string Self = "{\"id\":\"org1\",\"name\":\"Test Org\",\"created\":1325376000000," +
            "\"defaultExtent\":{\"xmin\":-10,\"ymin\":-5,\"xmax\":10,\"ymax\":5,\"spatialReference\":{\"wkid\":4326}}," +
            "\"featuredGroups\":[{\"title\":\"Parks\",\"owner\":\"jo\"},{\"title\":\"Roads\",\"owner\":\"al\"}]," +
            "\"helperServices\":{\"geometry\":{\"url\":\"http://127.0.0.1/Utilities/Geometry/GeometryServer\"}}}";

        /// <summary>
        /// Blocks for at most 30 seconds so a request that never returns fails the test instead of
        /// hanging it; Result rethrows a faulted task's error wrapped in an AggregateException.
        /// </summary>
        private static T Wait<T>(Task<T> task)
        {
            Assert.True(task.Wait(TimeSpan.FromSeconds(30)), "the request did not complete");
            return task.Result;
        }

        [Fact]
        public void PortalReadsItsSettingsThenAUsersItems()
        {
            using (var server = new RestStandIn((path, p) =>
            {
                switch (path)
                {
                    case "/sharing/rest/portals/self": return Self;
                    case "/sharing/rest/community/users/jo": return "{\"username\":\"jo\",\"fullName\":\"Jo Doe\"}";
                    case "/sharing/rest/content/users/jo": return "{\"items\":[{\"id\":\"a1\",\"title\":\"Trails\",\"owner\":\"jo\",\"type\":\"Web Map\",\"created\":86400000},{\"id\":\"b2\",\"title\":\"Parcels\",\"owner\":\"jo\",\"type\":\"Feature Service\"}]}";
                }
                return "{\"error\":{\"code\":404,\"message\":\"Not found " + path + "\"}}";
            }))
            {
                // The Url ends with a slash here and without one in the other tests; both reach
                // the same request paths.
                var portal = new ArcGISPortal { Url = server.BaseUrl + "sharing/rest/", Token = "tok" };

                // Initialization fetches portals/self and completes with the very same portal
                // object.
                Assert.Same(portal, Wait(portal.InitializeTaskAsync()));

                Assert.True(portal.IsInitialized);
                var info = portal.ArcGISPortalInfo;
                Assert.Equal("Test Org", info.Name);
                Assert.Equal(new DateTime(2012, 1, 1, 0, 0, 0, DateTimeKind.Utc), info.CreationDate);
                Assert.Equal("http://127.0.0.1/Utilities/Geometry/GeometryServer", info.HelperServices.GeometryService.Url);
                Assert.Equal(-10, info.DefaultExtent.XMin);
                Assert.Equal(5, info.DefaultExtent.YMax);
                Assert.Equal(4326, info.DefaultExtent.SpatialReference.WKID);

                // The user is read from community/users/jo and its items from content/users/jo,
                // both through the same portal and token.
                var user = Wait(new ArcGISPortalUser(portal).InitializeTaskAsync("jo"));
                var items = Wait(user.GetItemsTaskAsync()).ToList();

                Assert.Equal(new[] { "a1", "b2" }, items.Select(i => i.Id));
                Assert.Equal("Trails", items[0].Title);
                // 86400000 ms is exactly one day, so the first item's CreationDate is one day
                // after the epoch, in UTC; the second item has no created key.
                Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), items[0].CreationDate);
                Assert.All(items, i => Assert.Same(portal, i.ArcGISPortal));
                // Every request, the user and item calls included, carries f=json and the portal's
                // token.
                Assert.All(server.Requests, r => { Assert.Equal("json", r["f"]); Assert.Equal("tok", r["token"]); });
            }
        }

        [Fact]
        public void FeaturedGroupsArePagedThroughAndMatchedByTitle()
        {
            var groupQueries = new List<NameValueCollection>();
            using (var server = new RestStandIn((path, p) =>
            {
                if (path == "/sharing/rest/portals/self") return Self;
                if (path != "/sharing/rest/community/groups") return "{\"error\":{\"code\":404,\"message\":\"Not found\"}}";
                lock (groupQueries) groupQueries.Add(p);
                // Three groups, two to a page; "Parks" of another owner matches the query but not a featured title.
                var groups = new[] { "{\"id\":\"g1\",\"title\":\"Parks\",\"owner\":\"jo\"}", "{\"id\":\"g2\",\"title\":\"Lakes\",\"owner\":\"jo\"}", "{\"id\":\"g3\",\"title\":\"Roads\",\"owner\":\"al\"}" };
                // Worked paging: the first request has no start, so start is 1 and the page is g1
                // and g2; nextStart is 1+2=3, within the 3 groups. The second request asks
                // start=3, gets g3 alone, and 3+1=4 exceeds 3, so nextStart is -1 and no further
                // request follows.
                int start = p["start"] == null ? 1 : int.Parse(p["start"]);
                var page = groups.Skip(start - 1).Take(2).ToArray();
                int next = start + page.Length <= groups.Length ? start + page.Length : -1;
                return "{\"query\":\"q\",\"total\":3,\"start\":" + start + ",\"num\":2,\"nextStart\":" + next + ",\"results\":[" + string.Join(",", page) + "]}";
            }))
            {
                var portal = new ArcGISPortal { Url = server.BaseUrl + "sharing/rest" };
                var info = new ArcGISPortalInfo(portal);

                // Only groups whose title and owner match a featured pair come back: g1 (Parks,
                // jo) and g3 (Roads, al); g2 (Lakes) is dropped although the search returned it.
                var groups = Wait(info.GetFeaturedGroupsTaskAsync()).ToList();

                Assert.Equal(new[] { "g1", "g3" }, groups.Select(g => g.Id));
                Assert.All(groups, g => Assert.Same(portal, g.ArcGISPortal));
                Assert.Equal(2, groupQueries.Count);
                Assert.Null(groupQueries[0]["start"]);
                Assert.Equal("3", groupQueries[1]["start"]);
                // The client asks for pages of 100, yet the reply's own nextStart still drives the
                // second request.
                Assert.Equal("100", groupQueries[0]["num"]);
                // A single query ORs the featured pairs together rather than searching once per
                // group.
                Assert.Contains("title:\"Parks\"", groupQueries[0]["q"]);
                Assert.Contains(" OR ", groupQueries[0]["q"]);
                Assert.Contains("owner:\"al\"", groupQueries[0]["q"]);
            }
        }

        [Fact]
        public void WebMapOfAPortalItemIsReadFromItsDataOrGivesTheServiceError()
        {
            using (var server = new RestStandIn((path, p) => path == "/sharing/rest/content/items/wm1/data"
                ? "{\"operationalLayers\":[{\"id\":\"c\",\"title\":\"Cities\",\"url\":\"http://127.0.0.1/rest/services/Cities/MapServer\"}]}"
                : "{\"error\":{\"code\":400,\"message\":\"Item does not exist or is inaccessible.\"}}"))
            {
                var portal = new ArcGISPortal { Url = server.BaseUrl + "sharing/rest" };
                // Adapts the callback-style FromPortalItemAsync to a task so the same 30-second
                // Wait applies; the callback receives either a map or an error.
                Func<string, Tuple<WebMap.WebMap, Exception>> read = id =>
                {
                    var done = new TaskCompletionSource<Tuple<WebMap.WebMap, Exception>>();
                    WebMap.WebMap.FromPortalItemAsync(new ArcGISPortalItem(portal) { Id = id }, (map, error) => done.SetResult(Tuple.Create(map, error)));
                    return Wait(done.Task);
                };

                var found = read("wm1");
                Assert.Null(found.Item2);
                Assert.Equal("Cities", found.Item1.OperationalLayers[0].Title);

                var missing = read("wm2");
                Assert.Null(missing.Item1);
                // The service's error message reaches the callback as the exception, with a null
                // map.
                Assert.Contains("Item does not exist", missing.Item2.Message);
            }
        }

        [Fact]
        public void PortalErrorsFaultTheTasks()
        {
            using (var server = new RestStandIn((path, p) => "{\"error\":{\"code\":498,\"message\":\"Invalid token.\",\"details\":[]}}"))
            {
                var portal = new ArcGISPortal { Url = server.BaseUrl + "sharing/rest", Token = "expired" };

                // The 498 body faults the initialization task, and Wait rethrows it inside an
                // AggregateException; Flatten reaches the service message.
                var error = Assert.Throws<AggregateException>(() => portal.InitializeTaskAsync().Wait(TimeSpan.FromSeconds(30)));
                Assert.Contains("Invalid token", error.Flatten().InnerException.Message);
                Assert.False(portal.IsInitialized);

                var noGroups = Assert.Throws<AggregateException>(() => new ArcGISPortalInfo(portal).GetFeaturedGroupsTaskAsync().Wait(TimeSpan.FromSeconds(30)));
                Assert.Contains("Invalid token", noGroups.Flatten().InnerException.Message);
            }
        }
    }
}
