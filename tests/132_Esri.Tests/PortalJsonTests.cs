/*
 * Opens an ArcGISPortal against PortalStandIn, an HttpListener on a loopback port that answers a
 * fixed set of sharing/rest paths with JSON. The tests check groups, users and items; error
 * reporting for a wrong path; the application's user-agent value; the switch from GET to POST for
 * long requests; and reading users and items through the serialization context. The server records
 * each request line and user agent in queues, and the tests assert on these after the calls
 * return.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Portal.Utils;
using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    // A portal on 127.0.0.1 hosted by the test: it says what it is (portals/self), searches its three groups by
    // the title the query names, lists a group's users and its items; any other path is an error, as a portal answers.
    internal sealed class PortalStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public readonly ConcurrentQueue<string> UserAgents = new ConcurrentQueue<string>();
        public string Root { get; }

        /// <summary>
        /// Three groups. The title search matches by substring, so "Parks" finds the first two and
        /// not "Roads".
        /// </summary>
        private static readonly (string Id, string Title, string Access)[] Groups = { ("g1", "Parks", "org"), ("g2", "Parks Admin", "private"), ("g3", "Roads", "public") };

        public PortalStandIn()
        {
            // Binding to port 0 finds a free port, and the probe is stopped so the HttpListener
            // prefix can take it, since a prefix needs an explicit port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = $"http://127.0.0.1:{port}/portal";
            // The prefix covers the whole host, so paths outside /portal also reach the handler
            // and get an error.
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(async () =>
            {
                // Ends when Dispose closes the listener and the pending GetContextAsync throws.
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await _listener.GetContextAsync(); } catch { return; }
                    Requests.Enqueue(ctx.Request.HttpMethod + " " + ctx.Request.Url!.PathAndQuery);
                    UserAgents.Enqueue(ctx.Request.UserAgent ?? "");
                    // "/portal/sharing/rest/community/groups" becomes "community/groups", while a
                    // path such as "/portal/wrong/sharing/rest/portals/self" keeps no known form
                    // and gets the error; q defaults to "".
                    var ok = Answer(ctx.Request.Url.AbsolutePath.Replace("/portal/sharing/rest/", ""), ctx.Request.QueryString["q"] ?? "", out var body);
                    // Errors go out in the JSON body with the default 200 status, which the client
                    // must read as a failure.
                    var bytes = Encoding.UTF8.GetBytes(ok ? body : "{\"error\":{\"code\":400,\"message\":\"Invalid URL\",\"details\":[]}}");
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        private static bool Answer(string path, string q, out string body)
        {
            body = path switch
            {
                "portals/self" => "{\"id\":\"o1\",\"name\":\"City\",\"portalName\":\"Test Portal\"}",
                "community/groups" => SearchResult(Groups.Where(g => g.Title.Contains(q.Replace("title:", ""))).Select(g => (object)new
                    { id = g.Id, title = g.Title, owner = "editor", access = g.Access, created = 1700000000000, tags = new[] { "green", "city" }, sortField = "title", sortOrder = "desc" })),
                "community/groups/g1/users" => "{\"owner\":\"editor\",\"admins\":[\"editor\"],\"users\":[\"ann\",\"bob\"]}",
                "content/groups/g1/search" => SearchResult(new[] { new { id = "i1", title = "Trails", type = "Feature Service", owner = "editor", extent = new[] { new[] { -1, -2 }, new[] { 3, 4 } } } }),
                _ => null,
            };
            // Only the default arm yields null, which means an unknown path.
            return body != null;
        }

        /// <summary>
        /// total is the result count, and nextStart -1 marks the last page, which the client reads
        /// as no next query.
        /// </summary>
        private static string SearchResult(IEnumerable<object> results) =>
            JsonSerializer.Serialize(new { total = results.Count(), start = 1, num = 10, nextStart = -1, results });

        public void Dispose() => _listener.Close();
    }

    public class PortalJsonTests
    {
        [Fact]
        public async Task AnApplicationOpensAPortalByItsAddressAndReadsItsGroupsUsersAndItems()
        {
            using var server = new PortalStandIn();
            // Opening reads portals/self, whose id and names become the PortalInfo fields.
            var portal = await ArcGISPortal.CreateAsync(server.Root);
            Assert.Equal(("o1", "City", "Test Portal"), (portal.PortalInfo.OrganizationId, portal.PortalInfo.OrganizationName, portal.PortalInfo.PortalName));

            var found = await portal.FindGroupsAsync(new PortalQueryParameters("title:Parks"));
            Assert.Equal(2, found.TotalResultsCount);
            Assert.Equal(new[] { "Parks", "Parks Admin" }, found.Results.Select(g => g.Title));
            var parks = found.Results.First();
            Assert.Same(portal, parks.Portal);
            // "org" maps to Organization and "private" to Private.
            Assert.Equal((PortalAccess.Organization, PortalAccess.Private), (parks.Access, found.Results.Last().Access));
            // created is milliseconds since the Unix epoch.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(1700000000000), parks.Created);
            Assert.Equal(new[] { "green", "city" }, parks.Tags);
            // The server's "title" and "desc" map to these enums.
            Assert.Equal((PortalGroupSortField.Title, PortalQuerySortOrder.Descending), (parks.SortField, parks.SortOrder));
            // nextStart -1 leaves no next page.
            Assert.Null(found.NextQueryParameters);

            var users = await parks.GetGroupUsersAsync();
            Assert.Equal(new[] { "editor" }, users.Admins);
            Assert.Equal(new[] { "ann", "bob" }, users.Users);

            // Items are searched within the portal's organization, which it named of itself.
            var item = (await parks.FindItemsAsync(new PortalGroupContentSearchParameters("Trails"))).Results.Single();
            Assert.Equal(("i1", "Trails"), (item.ItemId, item.Title));
            Assert.Same(portal, item.Portal);
            // The item search wraps the text in parentheses and ANDs the portal's organization id,
            // URL-encoded in the query.
            Assert.Contains(server.Requests, r => r.StartsWith("GET /portal/sharing/rest/content/groups/g1/search?") && r.Contains("q=%28Trails%29%20AND%20orgid%3Ao1"));
        }

        [Fact]
        public async Task APortalOpenedAtAWrongPathReportsThePortalsError()
        {
            using var server = new PortalStandIn();
            // The error body from a path the server does not know becomes an ArcGISWebException
            // carrying its code and message.
            var error = await Assert.ThrowsAsync<ArcGISWebException>(() => ArcGISPortal.CreateAsync(server.Root + "/wrong"));
            Assert.Equal((400, "Invalid URL"), (error.Code, error.Message));
            // The wrong path is still requested as portals/self with f=json under it.
            Assert.Contains("GET /portal/wrong/sharing/rest/portals/self?f=json", server.Requests);
        }

        [Fact]
        public async Task ARequestAfterTheApplicationAddsItsUserAgentValueCarriesIt()
        {
            using var server = new PortalStandIn();
            // Configures the process-wide HTTP settings before the request is made.
            ArcGISRuntimeEnvironment.Initialize(c => c.ConfigureHttp(h => h.AddUserAgentValue("MyApp")));

            await ArcGISPortal.CreateAsync(server.Root);
            // Single also asserts that opening the portal made exactly one request, and the
            // application's value comes before the library's own.
            Assert.StartsWith("MyApp ArcGIS NET/", server.UserAgents.Single());
        }

        [Fact]
        public async Task ARequestTooLongForAGetIsPostedToTheAddressAlone()
        {
            using var server = new PortalStandIn();
            // A 3000-character q makes the address too long for a GET.
            var parameters = new Dictionary<string, string> { ["f"] = "json", ["q"] = new string('a', 3000) };

            await new ArcGISHttpClient().GetStringAsync(new Uri(server.Root + "/sharing/rest/portals/self"), parameters);
            // The parameters move to the body, so the request line has the path and no query.
            Assert.Equal("POST /portal/sharing/rest/portals/self", server.Requests.Single());
        }

        [Fact]
        public void UsersAndItemsAreReadByTheirDataContracts()
        {
            // Reads a user search page through the generated context's typed metadata.
            var users = JsonSerializer.Deserialize(
                "{\"total\":1,\"start\":1,\"num\":10,\"nextStart\":-1,\"results\":[{\"username\":\"editor\",\"fullName\":\"Ed Itor\",\"role\":\"org_admin\"," +
                "\"access\":\"public\",\"privileges\":[\"portal:user:createItem\"],\"orgId\":\"o1\",\"units\":\"english\",\"modified\":86400000}]}",
                PortalDataSerializationContext.Default.SearchResultInfoPortalUserPortalUser)!;
            var user = users.Results.Single();
            Assert.Equal(-1, users.NextStart);
            Assert.Equal("editor", user.UserName);
            Assert.Equal("Ed Itor", user.FullName);
            // "org_admin" maps to Admin.
            Assert.Equal(PortalUserRole.Admin, user.Role);
            Assert.Equal(PortalAccess.Public, user.Access);
            Assert.Equal("portal:user:createItem", user.Privileges.Single().ToString());
            // "english" units map to Imperial.
            Assert.Equal(UnitSystem.Imperial, user.UnitSystem);
            // 86400000 ms is exactly one day after the epoch.
            Assert.Equal(new DateTimeOffset(1970, 1, 2, 0, 0, 0, TimeSpan.Zero), user.Modified);

            // Items are kept as the portal wrote them, for the engine to build each item from.
            var items = JsonSerializer.Deserialize(
                "{\"items\":[{\"id\":\"i1\",\"title\":\"Trails\",\"type\":\"Feature Service\",\"owner\":\"editor\",\"extent\":[[-1,-2],[3,4]]}]}",
                PortalDataSerializationContext.Default.EnumOfItems)!;
            var item = items.Items.Single();
            Assert.Equal(("i1", "Trails", "Feature Service", "editor"), (item.Id, item.Title, item.Type, item.Owner));
            // ToJson gives back the item as the portal wrote it, so extent [[-1,-2],[3,4]] keeps 4
            // at [1][1].
            using var again = JsonDocument.Parse(item.ToJson());
            Assert.Equal(4, again.RootElement.GetProperty("extent")[1][1].GetInt32());
        }
    }
}
