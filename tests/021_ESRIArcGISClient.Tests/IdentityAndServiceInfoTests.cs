/*
 * Tests the client's identity manager, locator service info and geometry JSON against a
 * RestStandIn server on the loopback address, whose lambdas build each JSON answer from the
 * request path and parameters. The token tests go through AnswerTokenServer or an inline answer,
 * and they use the shared IdentityManager.Current. The locator and geometry tests check that every
 * parsed field, value and optional Z or M survives, and that writing the geometry back gives the
 * exact input string.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class IdentityAndServiceInfoTests
    {
        /// <summary>
        /// A token-secured server: rest/info names its token service, which hands a token made from
        /// the user name to a request carrying the right password.
        /// </summary>
        private static string AnswerTokenServer(string baseUrl, string path, System.Collections.Specialized.NameValueCollection p)
        {
            // The info answer points tokenServicesUrl back at this same server, so generating a
            // credential makes a second request here, to /arcgis/tokens/.
            if (path == "/arcgis/rest/info")
                return "{\"currentVersion\":10.1,\"authInfo\":{\"isTokenBasedSecurity\":true,\"tokenServicesUrl\":\"" + baseUrl + "arcgis/tokens/\"}}";
            // Only the password "secret" earns a token, and the token is "tok-" plus the user
            // name: "ann" gives "tok-ann". This lets a test see which user the client sent.
            if (path == "/arcgis/tokens/" && p["password"] == "secret")
                return "{\"token\":\"tok-" + p["username"] + "\",\"expires\":" +
                       (long)(DateTime.UtcNow.AddHours(1) - new DateTime(1970, 1, 1)).TotalMilliseconds + "}";
            // Any other path, or a wrong password, gets an error body with code 498.
            return "{\"error\":{\"code\":498,\"message\":\"Invalid credentials\"}}";
        }

        [Fact]
        public async Task ACredentialGeneratedAndAddedIsFoundAgainByItsUrl()
        {
            // The variable is declared first so the lambda can capture it and read BaseUrl. The
            // lambda only runs once a request arrives, which is after the constructor has returned
            // and the assignment is done.
            RestStandIn server = null;
            using (server = new RestStandIn((path, p) => AnswerTokenServer(server.BaseUrl, path, p)))
            {
                string url = server.BaseUrl + "arcgis/rest/services/Cities/MapServer";

                var credential = await IdentityManager.Current.GenerateCredentialTaskAsync(url, "ann", "secret");
                IdentityManager.Current.AddCredential(credential);

                Assert.Equal("tok-ann", credential.Token);
                // The lookup succeeds both by the service URL alone and by the URL together with
                // the user name.
                Assert.Same(credential, IdentityManager.Current.FindCredential(url));
                Assert.Same(credential, IdentityManager.Current.FindCredential(url, "ann"));
                // The last request carries request=getToken, so the token call came after the
                // rest/info call.
                Assert.Equal("getToken", server.Requests.Last()["request"]);
            }
        }

        [Fact]
        public async Task ALocatorsServiceInfoListsItsFieldsAndLocators()
        {
            // The placeholders are replaced with string.Replace rather than string.Format, because
            // the JSON's own braces would make Format throw.
            const string field = "{\"name\":\"{0}\",\"type\":\"esriFieldTypeString\",\"alias\":\"{0}\",\"required\":{1},\"length\":100}";
            Func<string, bool, string> f = (name, required) => field.Replace("{0}", name).Replace("{1}", required ? "true" : "false");
            using (var server = new RestStandIn((path, p) =>
            {
                // If this assertion fails, the exception is caught by RestStandIn and turned into
                // a 400 error body, so the failure shows up in the client call.
                Assert.EndsWith("/GeocodeServer", path);
                return "{\"currentVersion\":10.1,\"serviceDescription\":\"Streets\"," +
                       "\"addressFields\":[" + f("Street", true) + "," + f("City", false) + "]," +
                       "\"singleLineAddressField\":" + f("SingleLine", false) + "," +
                       "\"candidateFields\":[" + f("Loc_name", false) + "," + f("Score", false) + "," + f("Match_addr", false) + "]," +
                       "\"intersectionCandidateFields\":[" + f("Loc_name", false) + "]," +
                       "\"spatialReference\":{\"wkid\":4326}," +
                       "\"locatorProperties\":{\"MinimumCandidateScore\":\"60\"}," +
                       "\"locators\":[{\"name\":\"Streets_US\"},{\"name\":\"Zip_US\"}]}";
            }))
            {
                var info = await new Locator(server.BaseUrl + "arcgis/rest/services/Streets/GeocodeServer").GetServiceInfoTaskAsync();

                Assert.Equal(new[] { "Street", "City" }, info.AddressFields.Select(a => a.FieldName));
                Assert.True(info.AddressFields[0].Required);
                Assert.Equal(100, info.AddressFields[1].Length);
                Assert.Equal(new[] { "Loc_name", "Score", "Match_addr" }, info.CandidateFields.Select(a => a.FieldName));
                Assert.Equal("Loc_name", info.IntersectionCandidateFields.Single().FieldName);
                Assert.Equal(2, info.Locators.Count);
                Assert.Equal("SingleLine", info.SingleLineAddressField.FieldName);
                Assert.Equal(4326, info.SpatialReference.WKID);
                Assert.Equal("60", info.LocatorProperties["MinimumCandidateScore"]);
            }
        }

        [Fact]
        public void GeometriesWithMOrZAndMSurviveTheirRestJson()
        {
            // With hasM, a third value is M and null reads as NaN. Z is absent and also reads as
            // NaN. The exact string, including the null, must come back from ToJson.
            const string withM = "{\"hasM\":true,\"paths\":[[[1,2,9],[3,4,null]],[[5,6,11]]]}";
            var line = (Polyline)Geometry.Geometry.FromJson(withM);
            Assert.True(double.IsNaN(line.Paths[0][0].Z));
            Assert.Equal(9, line.Paths[0][0].M);
            Assert.True(double.IsNaN(line.Paths[0][1].M));
            Assert.Equal(withM, line.ToJson());

            // With both hasZ and hasM, the four values are x, y, z and m in that order.
            const string withZM = "{\"hasZ\":true,\"hasM\":true,\"paths\":[[[1,2,5,9],[3,4,6.5,10]]],\"spatialReference\":{\"wkid\":4326}}";
            line = (Polyline)Geometry.Geometry.FromJson(withZM);
            Assert.Equal(6.5, line.Paths[0][1].Z);
            Assert.Equal(10, line.Paths[0][1].M);
            Assert.Equal(withZM, line.ToJson());

            // Without hasM a third value is a Z.
            var polygon = (Polygon)Geometry.Geometry.FromJson("{\"rings\":[[[0,0,7],[0,1,7],[1,1,7],[0,0,7]]]}");
            // A Z is found on the third vertex, and ToJson then adds "hasZ":true ahead of the
            // rings.
            Assert.Equal(7, polygon.Rings[0][2].Z);
            Assert.Equal("{\"hasZ\":true,\"rings\":[[[0,0,7],[0,1,7],[1,1,7],[0,0,7]]]}", polygon.ToJson());
        }

        /// <summary>
        /// A server whose rest/info answers with an empty body: the credential request goes on to
        /// the default token service instead of waiting for the server info forever.
        /// </summary>
        [Fact]
        public async Task ATokenIsStillGeneratedWhenTheServerInfoAnswerIsEmpty()
        {
            using (var server = new RestStandIn((path, p) =>
            {
                if (path == "/arcgis/tokens/")
                    return "{\"token\":\"tok-" + p["username"] + "\",\"expires\":" +
                           (long)(DateTime.UtcNow.AddHours(1) - new DateTime(1970, 1, 1)).TotalMilliseconds + "}";
                // Every path except the token service, rest/info included, gets an empty body.
                return "";
            }))
            {
                var pending = IdentityManager.Current.GenerateCredentialTaskAsync(
                    server.BaseUrl + "arcgis/rest/services/Parks/MapServer", "bo", "secret");

                // Racing against a 10-second delay bounds the wait, so a credential that never
                // arrives fails the test instead of hanging it.
                var first = await Task.WhenAny(pending, Task.Delay(TimeSpan.FromSeconds(10)));
                Assert.True(first == pending, "no credential came back after the empty server info");
                // The token came from /arcgis/tokens/ on the same server, even though rest/info
                // gave no tokenServicesUrl.
                Assert.Equal("tok-bo", pending.Result.Token);
            }
        }
    }
}
