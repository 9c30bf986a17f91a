/*
 * Tests token handling against a local server that requires tokens and knows a single user; the
 * constructor registers the services and the user before Start. The server's TokensIssued counter,
 * ExpireAllTokens and Log let the first test trace a token through fetching, reuse across services
 * and refresh after expiry. The other tests cover a wrong password at proxy creation and the plain
 * URL rewriting of ApplyToken.
 */
using System;
using System.Net;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using Xunit;

namespace ArcGISServer.Tests
{
    /// <summary>
    /// Tokens for a secured server: got from its token service, cached per identity, refreshed when the server says
    /// the token expired.
    /// </summary>
    public class TokenGeneratorTests : IDisposable
    {
        private readonly AgsSoapServer.AgsSoapServer server;

        public TokenGeneratorTests()
        {
            server = new AgsSoapServer.AgsSoapServer(AgsSoapServer.AgsSoapServer.FreePort());
            server.Services.Add(new AgsSoapServer.MapService("World", -180, -90, 180, 90));
            server.Services.Add(new AgsSoapServer.MapService("Samples/Europe", -25, 34, 45, 72));
            server.Users["analyst"] = "s3cret";
            server.RequireTokens = true;
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void TokenIsFetchedOnceCachedAndRefreshedWhenExpired()
        {
            Identity identity = new Identity("analyst", "s3cret", "");
            MapServerProxy world = MapServerProxy.Create(server.CatalogUrl, "World", identity, null, null, null);
            Assert.Equal("Layers", world.GetDefaultMapName());
            string first = world.Token;
            Assert.False(string.IsNullOrEmpty(first));
            // The first call leaves exactly one issued token, and the proxy exposes it through
            // Token.
            Assert.Equal(1, server.TokensIssued);

            // another service of the same server, same identity: the cached token is used
            MapServerProxy europe = MapServerProxy.Create(server.CatalogUrl, "Samples/Europe", identity, null, null, null);
            // The same identity against the same server gets the first token back, and the counter
            // stays at 1 even after the call on the Europe proxy.
            Assert.Equal(first, europe.Token);
            Assert.Equal("Layers", europe.GetDefaultMapName());
            Assert.Equal(1, server.TokensIssued);

            // the server expires it: the next call is refused (498), a new token is fetched and the call resent
            server.ExpireAllTokens();
            // This call succeeds even though its token was expired, and the counter rises to 2, so
            // the proxy fetched a new token and resent the call without raising an error.
            Assert.Equal("Layers", world.GetDefaultMapName());
            Assert.Equal(2, server.TokensIssued);
            Assert.NotEqual(first, world.Token);
            // The logged refusal proves the first attempt was really sent with the old token and
            // rejected, not refreshed ahead of time.
            Assert.Contains("498 GetDefaultMapName", server.Log);
        }

        [Fact]
        public void WrongPasswordFailsTheTokenRequest()
        {
            Identity identity = new Identity("analyst", "wrong", "");
            // The failure comes from Create itself, so with an identity the token is requested
            // when the proxy is built.
            Assert.Throws<TokenRequestException>(() => MapServerProxy.Create(server.CatalogUrl, "World", identity, null, null, null));
        }

        [Fact]
        public void ApplyTokenReplacesOrAppendsTheTokenParameter()
        {
            string url = "http://127.0.0.1/arcgis/services/World/MapServer";
            TokenGenerator.ApplyToken(ref url, "t1");
            // With no query string, the token is appended as "?token=".
            Assert.Equal("http://127.0.0.1/arcgis/services/World/MapServer?token=t1", url);

            TokenGenerator.ApplyToken(ref url, "t2");
            // When a token parameter is already present, its value is replaced, so the URL never
            // carries two token parameters.
            Assert.Equal("http://127.0.0.1/arcgis/services/World/MapServer?token=t2", url);

            url = "http://127.0.0.1/arcgis/services?f=xml&token=old&x=1";
            TokenGenerator.ApplyToken(ref url, "new");
            // A token in the middle of the query is replaced in place, and the parameters around
            // it keep their order.
            Assert.Equal("http://127.0.0.1/arcgis/services?f=xml&token=new&x=1", url);

            url = "http://127.0.0.1/arcgis/services?f=xml";
            TokenGenerator.ApplyToken(ref url, "t");
            // When a query exists without a token, the token is appended with "&".
            Assert.Equal("http://127.0.0.1/arcgis/services?f=xml&token=t", url);
        }
    }
}
