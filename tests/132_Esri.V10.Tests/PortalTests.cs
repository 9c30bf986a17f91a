/*
 * Drives the 10.2 ArcGISPortal types against a RestServer whose Answer maps four sharing/rest
 * paths to canned JSON. One test reads portals/self, an item and a search, in that order. It
 * checks each request's path and parameters and how the JSON turns into info, enums, dates, an
 * extent and back-references to the portal. Another test watches an item's PropertyChanged across
 * UpdateAsync. The last checks that an error body for an item becomes an HttpRequestException
 * carrying the server's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 portal (portals/self, an item, an item search) against a portal on 127.0.0.1.
    /// </summary>
    public class PortalTests
    {
        /// <summary>
        /// Both timestamps are Unix milliseconds. The test expects currentUserExpiryDateUtc to
        /// appear as a license expiry that is not permanent.
        /// </summary>
        private const string Self = @"{ ""id"": ""org1"", ""name"": ""Test Org"", ""access"": ""private"", ""portalMode"": ""multitenant"",
            ""isPortal"": false, ""created"": 1388534400000, ""currentUserExpiryDateUtc"": 1893456000000,
            ""helperServices"": { ""geometry"": { ""url"": ""http://127.0.0.1/geometry"" } },
            ""user"": { ""username"": ""jdoe"", ""fullName"": ""J Doe"", ""role"": ""org_admin"" } }";

        private const string Item = @"{ ""id"": ""abc123"", ""owner"": ""jdoe"", ""title"": ""Parcels"", ""type"": ""Web Map"",
            ""access"": ""public"", ""tags"": [ ""land"", ""city"" ], ""created"": 1388534400000,
            ""extent"": [ [ -10.5, 20.25 ], [ 30, 40 ] ] }";

        private const string Search = @"{ ""query"": ""owner:jdoe"", ""total"": 3, ""start"": 1, ""num"": 2, ""nextStart"": 3,
            ""results"": [ { ""id"": ""a1"", ""title"": ""One"", ""type"": ""Feature Service"", ""access"": ""org"" },
                           { ""id"": ""a2"", ""title"": ""Two"", ""type"": ""Web Map"", ""access"": ""shared"" } ] }";

        /// <summary>
        /// Paths are matched by suffix, so the same answers serve a portal under any base path.
        /// </summary>
        private static string Answer(string path)
        {
            if (path.EndsWith("/sharing/rest/portals/self")) return Self;
            if (path.EndsWith("/sharing/rest/content/items/abc123")) return Item;
            if (path.EndsWith("/sharing/rest/search")) return Search;
            if (path.EndsWith("/sharing/rest/content/items/gone")) return @"{ ""error"": { ""code"": 400, ""message"": ""Item does not exist or is inaccessible."" } }";
            return null;
        }

        [Fact]
        public async Task PortalSelfItemAndSearch_AreReadFromThePortal()
        {
            using (var server = new RestServer((path, p) => Answer(path)))
            {
                var portal = await ArcGISPortal.CreateAsync(new Uri(server.BaseUri, "portal"));

                // Creating the portal fetches portals/self first, with f=json.
                Assert.Equal("/portal/sharing/rest/portals/self", server.Requests[0].Key);
                Assert.Equal("json", server.Requests[0].Value["f"]);
                var info = portal.ArcGISPortalInfo;
                Assert.Equal("Test Org", info.Name);
                Assert.Equal(PortalAccess.Private, info.Access);
                Assert.Equal(PortalMode.MultiTenant, info.PortalMode);
                Assert.Equal(new DateTime(2014, 1, 1), info.CreationDate);
                Assert.Equal("http://127.0.0.1/geometry", info.HelperServices.GeometryService.Url);
                Assert.False(info.LicenseInfo.IsPermanent);
                Assert.Equal(new DateTime(2030, 1, 1), info.LicenseInfo.ExpiryDate);
                Assert.Equal("jdoe", portal.CurrentUser.UserName);
                // The current user points back at the same portal object that read it.
                Assert.Same(portal, portal.CurrentUser.ArcGISPortal);

                var item = await ArcGISPortalItem.CreateAsync(portal, "abc123");

                Assert.Equal("/portal/sharing/rest/content/items/abc123", server.Requests[1].Key);
                Assert.Equal("Parcels", item.Title);
                Assert.Equal(ItemType.WebMap, item.Type);
                Assert.Equal(PortalAccess.Public, item.Access);
                Assert.Equal(new[] { "land", "city" }, item.Tags.ToArray());
                Assert.Equal(-10.5, item.Extent.XMin);
                Assert.Equal(40, item.Extent.YMax);
                Assert.Same(portal, item.ArcGISPortal);

                var found = await portal.SearchItemsAsync(new SearchParameters("owner:jdoe") { Limit = 2, SortField = "title", SortOrder = QuerySortOrder.Descending });

                var search = server.Requests[2].Value;
                Assert.Equal("owner:jdoe", search["q"]);
                // Limit goes out as num, and the Descending sort order goes out as desc.
                Assert.Equal("2", search["num"]);
                Assert.Equal("title", search["sortField"]);
                Assert.Equal("desc", search["sortOrder"]);
                Assert.Equal(3, found.TotalCount);
                // The answer's start 1 and num 2 lead to nextStart 3, which is read as is.
                Assert.Equal(3, found.NextStart);
                Assert.Equal(new[] { "One", "Two" }, found.Results.Select(r => r.Title).ToArray());
                // The access strings org and shared map to Organization and Shared.
                Assert.Equal(new[] { PortalAccess.Organization, PortalAccess.Shared }, found.Results.Select(r => r.Access).ToArray());
                Assert.All(found.Results, r => Assert.Same(portal, r.ArcGISPortal));
            }
        }

        [Fact]
        public async Task AnUpdatedItem_StillNotifiesItsSubscribers()
        {
            // The item's user-content path answers an empty object and its update path answers a
            // success. Every other path falls back to Answer.
            using (var server = new RestServer((path, p) => path.EndsWith("/content/users/jdoe/items/abc123") ? "{}"
                : path.EndsWith("/content/users/jdoe/items/abc123/update") ? @"{ ""success"": true, ""id"": ""abc123"" }" : Answer(path)))
            {
                var portal = await ArcGISPortal.CreateAsync(new Uri(server.BaseUri, "portal"));
                var item = await ArcGISPortalItem.CreateAsync(portal, "abc123");
                var changed = new List<string>();
                // The handler is attached before the update, so the check below shows the item
                // still raises Title after UpdateAsync has run.
                item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

                await item.UpdateAsync();
                item.Title = "Parcels 2014";

                Assert.Contains(server.Requests, r => r.Key == "/portal/sharing/rest/content/users/jdoe/items/abc123/update");
                Assert.Contains("Title", changed);
            }
        }

        [Fact]
        public async Task AnErrorInThePortalsAnswer_IsRaised()
        {
            using (var server = new RestServer((path, p) => Answer(path)))
            {
                // This base URI already ends in sharing/rest, and the request check below shows
                // the item path is not doubled.
                var portal = await ArcGISPortal.CreateAsync(new Uri(server.BaseUri, "portal/sharing/rest"));

                var error = await Assert.ThrowsAsync<HttpRequestException>(() => ArcGISPortalItem.CreateAsync(portal, "gone"));
                // The message comes from the error JSON's message field.
                Assert.Contains("does not exist", error.Message);
                Assert.Equal("/portal/sharing/rest/content/items/gone", server.Requests.Last().Key);
            }
        }
    }
}
