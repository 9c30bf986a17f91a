using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Portal.Utils;
using RuntimeCoreNet.GeneratedWrappers;
using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    // A portal on 127.0.0.1 hosted by the test: its group search answers from the query it is sent.
    internal sealed class PortalStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public string Root { get; }

        public PortalStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = $"http://127.0.0.1:{port}/portal";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await _listener.GetContextAsync(); } catch { return; }
                    Requests.Enqueue(ctx.Request.HttpMethod + " " + ctx.Request.Url!.PathAndQuery);
                    string body = ctx.Request.Url.AbsolutePath == "/portal/sharing/rest/community/groups"
                        ? "{\"query\":\"" + ctx.Request.QueryString["q"] + "\",\"total\":3,\"start\":1,\"num\":2,\"nextStart\":3,\"results\":[" +
                          "{\"id\":\"g1\",\"title\":\"Parks\",\"owner\":\"editor\",\"access\":\"org\",\"created\":1700000000000,\"tags\":[\"green\",\"city\"],\"sortField\":\"title\",\"sortOrder\":\"desc\"}," +
                          "{\"id\":\"g2\",\"title\":\"Parks Admin\",\"owner\":\"admin\",\"access\":\"private\",\"created\":0}]}"
                        : "{\"error\":{\"code\":400,\"message\":\"Invalid URL\",\"details\":[]}}";
                    var bytes = Encoding.UTF8.GetBytes(body);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => _listener.Close();
    }

    public class PortalJsonTests
    {
        [Fact]
        public async Task GroupSearchReadsThePortalsJsonIntoGroupsOfThePortal()
        {
            using var server = new PortalStandIn();
            var portal = ArcGISPortal.CreateFromCore(new CorePortal(server.Root));

            var found = await portal.FindGroupsAsync(new PortalQueryParameters("title:Parks") { Limit = 2 });

            Assert.Equal(3, found.TotalResultsCount);
            Assert.Equal(new[] { "Parks", "Parks Admin" }, found.Results.Select(g => g.Title));
            var parks = found.Results.First();
            Assert.Same(portal, parks.Portal);
            Assert.Equal(PortalAccess.Organization, parks.Access);
            Assert.Equal(PortalAccess.Private, found.Results.Last().Access);
            Assert.Equal(PortalQuerySortOrder.Descending, parks.SortOrder);
            Assert.Equal(PortalGroupSortField.Title, parks.SortField);
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(1700000000000), parks.Created);
            Assert.Equal(new[] { "green", "city" }, parks.Tags);
            // The next page starts where the portal said, with the same query.
            Assert.Equal(3, found.NextQueryParameters.StartIndex);
            Assert.Equal("title:Parks", found.NextQueryParameters.Query);
            Assert.Contains(server.Requests, r => r.StartsWith("GET /portal/sharing/rest/community/groups?") && r.Contains("num=2") && r.Contains("f=json") && r.Contains("q=title%3AParks"));
        }

        [Fact]
        public void UsersAndItemsAreReadByTheirDataContracts()
        {
            var users = JsonSerializer.Deserialize(
                "{\"total\":1,\"start\":1,\"num\":10,\"nextStart\":-1,\"results\":[{\"username\":\"editor\",\"fullName\":\"Ed Itor\",\"role\":\"org_admin\"," +
                "\"access\":\"public\",\"privileges\":[\"portal:user:createItem\"],\"orgId\":\"o1\",\"units\":\"english\",\"modified\":86400000}]}",
                PortalDataSerializationContext.Default.SearchResultInfoPortalUserPortalUser)!;
            var user = users.Results.Single();
            Assert.Equal(-1, users.NextStart);
            Assert.Equal("editor", user.UserName);
            Assert.Equal("Ed Itor", user.FullName);
            Assert.Equal(PortalUserRole.Admin, user.Role);
            Assert.Equal(PortalAccess.Public, user.Access);
            Assert.Equal("portal:user:createItem", user.Privileges.Single().ToString());
            Assert.Equal(UnitSystem.Imperial, user.UnitSystem);
            Assert.Equal(new DateTimeOffset(1970, 1, 2, 0, 0, 0, TimeSpan.Zero), user.Modified);

            // Items are kept as the portal wrote them, for the engine to build each item from.
            var items = JsonSerializer.Deserialize(
                "{\"items\":[{\"id\":\"i1\",\"title\":\"Trails\",\"type\":\"Feature Service\",\"owner\":\"editor\",\"extent\":[[-1,-2],[3,4]]}]}",
                PortalDataSerializationContext.Default.EnumOfItems)!;
            var item = items.Items.Single();
            Assert.Equal(("i1", "Trails", "Feature Service", "editor"), (item.Id, item.Title, item.Type, item.Owner));
            using var again = JsonDocument.Parse(item.ToJson());
            Assert.Equal(4, again.RootElement.GetProperty("extent")[1][1].GetInt32());
        }
    }
}
