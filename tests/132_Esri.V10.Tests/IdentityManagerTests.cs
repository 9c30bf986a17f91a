/*
 * Drives IdentityManager.Current against a RestServer that answers two paths. The server info's
 * tokenServicesUrl points back at the server itself, and the token service accepts one password.
 * The test follows the order of the sign-in requests, the token request's parameters, the expiry
 * read from milliseconds, the server info kept for the service, and adding, finding and removing
 * the credential.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Security;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 identity manager generating a token from a server's token service on 127.0.0.1.
    /// </summary>
    public class IdentityManagerTests
    {
        [Fact]
        public async Task GenerateCredential_ReadsTheServerInfoAsksItsTokenServiceAndKeepsTheCredential()
        {
            // The handler reads server.BaseUri, so the variable is declared before the lambda that
            // captures it and is then assigned the constructed server.
            RestServer server = null;
            server = new RestServer((path, p) =>
            {
                if (path == "/arcgis/rest/info")
                    return @"{ ""currentVersion"": 10.2, ""authInfo"": { ""isTokenBasedSecurity"": true, ""tokenServicesUrl"": """ + server.BaseUri + @"arcgis/tokens/generateToken"" } }";
                if (path == "/arcgis/tokens/generateToken")
                    return p["password"] == "secret"
                        ? @"{ ""token"": ""T-" + p["username"] + @""", ""expires"": 1893456000000, ""ssl"": false }"
                        : @"{ ""error"": { ""code"": 400, ""message"": ""Invalid credentials"" } }";
                return null;
            });
            using (server)
            {
                string service = server.BaseUri + "arcgis/rest/services/Parcels/MapServer";

                var credential = await IdentityManager.Current.GenerateCredentialAsync(service, "jdoe", "secret");

                // The server info is fetched before the token service, and each exactly once.
                Assert.Equal(new[] { "/arcgis/rest/info", "/arcgis/tokens/generateToken" }, server.Requests.Select(r => r.Key).ToArray());
                var tokenRequest = server.Requests[1].Value;
                Assert.Equal("jdoe", tokenRequest["username"]);
                Assert.Equal("requestip", tokenRequest["client"]);
                Assert.Equal("T-jdoe", credential.Token);
                // expires is in Unix milliseconds, and the test expects it converted to the
                // matching DateTime.
                Assert.Equal(new DateTime(2030, 1, 1), credential.ExpirationDate);

                var info = IdentityManager.Current.FindServerInfo(service);
                Assert.True(info.IsTokenBasedSecurity);
                Assert.Equal(server.BaseUri + "arcgis/rest", info.ServerUri);

                IdentityManager.Current.AddCredential(credential);
                Assert.Same(credential, IdentityManager.Current.FindCredential(service));

                // The wrong password gets the error JSON, which this version raises as
                // HttpRequestException.
                await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => IdentityManager.Current.GenerateCredentialAsync(service, "jdoe", "wrong"));
                // Removing the credential keeps it from reaching other tests through the shared
                // manager.
                IdentityManager.Current.RemoveCredential(credential);
            }
        }
    }
}
