/*
 * Hosts a token-secured GIS server over HttpListener on a free loopback port and drives the
 * runtime's AuthenticationManager against it. TokenServerStandIn answers three kinds of path: the
 * server info that names its token service, the token service that checks the one user and records
 * each token it issues, and every other path, which it serves only when a recorded token comes
 * with the request. DictionaryCredentialPersistence keeps serialized credentials in a dictionary
 * the test owns, so a second persistence over the same dictionary sees what the first one stored.
 * The tests sign in, call the service through ArcGISHttpClientHandler, and read back the server's
 * request log.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Security;
using Xunit;
using AuthenticationManager = Esri.ArcGISRuntime.Security.AuthenticationManager;

namespace Esri.ArcGISRuntime.Tests
{
    // A token-secured GIS server on 127.0.0.1 hosted by the test: /rest/info names its token service,
    // /tokens/generateToken issues a token for the one known user, and the service answers only
    // requests that carry that token.
    internal sealed class TokenServerStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _user, _password;
        /// <summary>
        /// Maps each token issued so far to the user it was issued to. The service path looks
        /// tokens up here, and the count feeds each new token's hash.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> _issued = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Holds the method and path of each request in arrival order, recorded after its form is
        /// read; the tests assert on it.
        /// </summary>
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public string Root { get; }

        public TokenServerStandIn(string user, string password)
        {
            _user = user;
            _password = password;
            // Binding a TcpListener to port 0 lets the OS pick a free loopback port. The probe is
            // released at once so the HttpListener prefix can claim the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Root carries the /arcgis prefix that the exact path checks in Answer expect, while
            // the listener prefix covers the whole port.
            Root = $"http://127.0.0.1:{port}/arcgis";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            // The accept loop runs in the background and is not awaited; it stops when Dispose
            // closes the listener.
            Task.Run(LoopAsync);
        }

        /// <summary>
        /// Takes requests one at a time and answers each before accepting the next.
        /// </summary>
        private async Task LoopAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContextAsync throws once the listener is closed, which ends the loop without
                // an error.
                try { ctx = await _listener.GetContextAsync(); } catch { return; }
                // Any exception while answering becomes a bare 500 response instead of stopping
                // the loop. One example is int.Parse on an expiration that is not a number.
                try { Answer(ctx); } catch { ctx.Response.StatusCode = 500; ctx.Response.Close(); }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            var path = ctx.Request.Url!.AbsolutePath;
            // The form merges the query string and the body, so a token or a credential is found
            // whether it came by GET or by POST.
            var form = ReadForm(ctx.Request);
            Requests.Enqueue(ctx.Request.HttpMethod + " " + path);
            string body;
            if (path == "/arcgis/rest/info")
            {
                // tokenServicesUrl points at this server's own token path, so a client that
                // follows it comes back to the branch below.
                body = "{\"currentVersion\":11.1,\"fullVersion\":\"11.1.0\",\"authInfo\":{\"isTokenBasedSecurity\":true,\"tokenServicesUrl\":\"" + Root + "/tokens/generateToken\"}}";
            }
            else if (path == "/arcgis/tokens/generateToken")
            {
                form.TryGetValue("username", out var u);
                form.TryGetValue("password", out var p);
                // Both values must match exactly, and a missing field reads as null and fails the
                // check. The client gets the 400 error JSON under the default status rather than
                // an HTTP error status.
                if (u != _user || p != _password)
                {
                    body = "{\"error\":{\"code\":400,\"message\":\"Unable to generate token.\",\"details\":[\"Invalid username or password.\"]}}";
                }
                else
                {
                    // Expiration is read as whole minutes and defaults to 60; expiration=30 gives
                    // a token that expires 30 minutes from now.
                    int minutes = form.TryGetValue("expiration", out var e) ? int.Parse(e) : 60;
                    // The hash input includes the number of tokens issued so far. Two sign-ins of
                    // the same user with the same expiration therefore still get different tokens:
                    // the first hashes editor:60:0, the next editor:60:1.
                    var token = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(u + ":" + minutes + ":" + _issued.Count)));
                    _issued[token] = u!;
                    long expires = DateTimeOffset.UtcNow.AddMinutes(minutes).ToUnixTimeMilliseconds();
                    body = "{\"token\":\"" + token + "\",\"expires\":" + expires + ",\"ssl\":false}";
                }
            }
            else
            {
                form.TryGetValue("token", out var token);
                // Only a token this instance issued unlocks the service, and an absent or unknown
                // token gets the 499 error JSON. servedTo echoes the token's owner so the tests
                // can see whose token was used.
                body = token != null && _issued.TryGetValue(token, out var owner)
                    ? "{\"currentVersion\":11.1,\"name\":\"Parcels\",\"servedTo\":\"" + owner + "\"}"
                    : "{\"error\":{\"code\":499,\"message\":\"Token Required\",\"details\":[]}}";
            }

            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// Parses the query string and the form body into one dictionary. Each pair splits on its
        /// first '=', and keys and values are URI-unescaped, with a value's '+' turned into a space
        /// first. A key without '=' gets an empty value, and for a repeated key the last pair wins:
        /// 'a=1&amp;b&amp;a=x+y' gives a='x y' and b=''.
        /// </summary>
        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            var text = request.Url!.Query.TrimStart('?');
            if (request.HasEntityBody)
            {
                using var reader = new StreamReader(request.InputStream, Encoding.UTF8);
                // The '&' joins the body onto the query. An empty query leaves a leading empty
                // entry, which RemoveEmptyEntries drops.
                text = text + "&" + reader.ReadToEnd();
            }

            return text.Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(kv => kv.Split('=', 2))
                .GroupBy(kv => Uri.UnescapeDataString(kv[0]))
                .ToDictionary(g => g.Key, g => Uri.UnescapeDataString((g.Last().ElementAtOrDefault(1) ?? string.Empty).Replace('+', ' ')));
        }

        public void Dispose() => _listener.Close();
    }

    // The app's own store, keyed by service URI as the platform stores are: it keeps the bytes the
    // persistence hands it, as a file or key store would between sessions.
    internal sealed class DictionaryCredentialPersistence : CredentialPersistence
    {
        /// <summary>
        /// This dictionary is shared with the test and with later persistence instances, so its
        /// contents outlive any one of them.
        /// </summary>
        public readonly ConcurrentDictionary<string, byte[]> Stored;

        public DictionaryCredentialPersistence(ConcurrentDictionary<string, byte[]> stored) => Stored = stored;

        /// <summary>
        /// Entries are keyed by the service URI's string form, so one service holds at most one
        /// entry. Storing another credential for it, directly or through Update, replaces the
        /// bytes.
        /// </summary>
        protected internal override void Add(Credential credential) => Stored[credential.ServiceUri!.ToString()] = Serialize(credential);

        protected internal override void Update(Credential credential) => Add(credential);

        protected internal override void Remove(Credential credential) => Stored.TryRemove(credential.ServiceUri!.ToString(), out _);

        protected internal override void Clear() => Stored.Clear();

        /// <summary>
        /// Entries whose bytes Deserialize turns into null are skipped rather than returned.
        /// </summary>
        protected internal override IEnumerable<Credential> GetCredentials() => Stored.Values.Select(Deserialize).Where(c => c != null)!;
    }

    /// <summary>
    /// These tests change AuthenticationManager.Current, which all of them share. xUnit runs the
    /// tests of one named collection one at a time, so they do not see each other's credentials or
    /// persistence mid-run.
    /// </summary>
    [Collection("AuthenticationManager")]
    public class TokenSecurityTests
    {
        [Fact]
        public async Task SignedInRequestsCarryTheTokenTheServerIssued()
        {
            using var server = new TokenServerStandIn("editor", "s3cret");
            var serviceUri = new Uri(server.Root + "/rest/services/Parcels/MapServer");

            // The app signs in the way its challenge handler does, stores the credential, and then
            // talks to the service through the handler the runtime's requests use.
            TokenCredential credential = await AuthenticationManager.Current.GenerateCredentialAsync(serviceUri, "editor", "s3cret");
            // The test registers the credential and then expects the handler's request to carry
            // its token. The finally removes it so later tests start without it.
            AuthenticationManager.Current.AddCredential(credential);
            try
            {
                using var client = new HttpClient(new ArcGISHttpClientHandler());
                // The request itself carries no token, so the servedTo check below passes only if
                // the handler added the token the server issued.
                var json = await client.GetStringAsync(serviceUri + "?f=json");

                Assert.False(string.IsNullOrEmpty(credential.Token));
                Assert.Equal("editor", credential.UserName);
                Assert.True(credential.ExpirationDate > DateTimeOffset.UtcNow);
                Assert.Contains("\"servedTo\":\"editor\"", json);
                // Signing in first read the server info, then posted the credentials to the token
                // service that the info names.
                Assert.Contains(server.Requests, r => r == "GET /arcgis/rest/info");
                Assert.Contains(server.Requests, r => r == "POST /arcgis/tokens/generateToken");

                // The credential as the app would persist it: the token is kept, the password not in clear.
                var stored = credential.ToJson();
                Assert.Contains(credential.Token!, stored);
                Assert.DoesNotContain("s3cret", stored);
            }
            finally
            {
                AuthenticationManager.Current.RemoveCredential(credential);
            }
        }

        [Fact]
        public async Task ARefreshThatFailsAtOnceReportsItsError()
        {
            using var server = new TokenServerStandIn("editor", "s3cret");
            var credential = new OAuthTokenCredential(new Uri(server.Root + "/rest/services/Parcels/MapServer"), "t0");

            // No OAuth client is configured for the server: the first refresh reads its info and
            // fails; the second finds the info known and fails before any request, still as a task.
            await Assert.ThrowsAnyAsync<Exception>(() => credential.RefreshTokenAsync());
            // This call is not awaited, so a synchronous throw would fail the test here instead of
            // reaching the IsFaulted check.
            var refresh = credential.RefreshTokenAsync();
            Assert.NotNull(refresh);
            Assert.True(refresh.IsFaulted);
        }

        [Fact]
        public async Task AWrongPasswordGetsNoToken()
        {
            using var server = new TokenServerStandIn("editor", "s3cret");
            var serviceUri = new Uri(server.Root + "/rest/services/Parcels/MapServer");

            // The server answers the wrong password with error JSON under a normal status, and its
            // code 400 surfaces as ArcGISWebException.Code.
            var error = await Assert.ThrowsAsync<ArcGISWebException>(() => AuthenticationManager.Current.GenerateCredentialAsync(serviceUri, "editor", "guess"));
            Assert.Equal(400, error.Code);
            // Matching on host and this server's port keeps credentials left by other servers out
            // of the check.
            Assert.DoesNotContain(AuthenticationManager.Current.Credentials, c => c.ServiceUri?.Host == "127.0.0.1" && c.ServiceUri.Port == serviceUri.Port);
        }
    
        [Fact]
        public async Task ASignedInCredentialIsStoredAndServesTheNextSession()
        {
            using var server = new TokenServerStandIn("editor", "s3cret");
            var serviceUri = new Uri(server.Root + "/rest/services/Parcels/MapServer");
            var stored = new ConcurrentDictionary<string, byte[]>();

            // First session: the store is set, the user signs in, and the credential goes into the store.
            AuthenticationManager.Current.Persistence = new DictionaryCredentialPersistence(stored);
            TokenCredential credential = await AuthenticationManager.Current.GenerateCredentialAsync(serviceUri, "editor", "s3cret");
            AuthenticationManager.Current.AddCredential(credential);
            // The persistence is detached before the removal. RemoveCredential then clears only
            // the in-memory credential and leaves the one stored entry the next asserts count.
            AuthenticationManager.Current.Persistence = null;
            AuthenticationManager.Current.RemoveCredential(credential);
            Assert.Single(stored);
            // The stored bytes are decoded as UTF-8 to check that the password text does not
            // appear in them.
            Assert.DoesNotContain("s3cret", Encoding.UTF8.GetString(stored.Values.Single()));

            // Next session: the same store is set again; its credential is back and the service answers.
            var persistence = new DictionaryCredentialPersistence(stored);
            AuthenticationManager.Current.Persistence = persistence;
            try
            {
                // Selecting by port picks out this server's credential among any others present.
                var restored = Assert.IsAssignableFrom<TokenCredential>(AuthenticationManager.Current.Credentials.Single(c => c.ServiceUri?.Port == serviceUri.Port));
                Assert.Equal(credential.Token, restored.Token);
                Assert.Equal("editor", restored.UserName);
                using var client = new HttpClient(new ArcGISHttpClientHandler());
                Assert.Contains("\"servedTo\":\"editor\"", await client.GetStringAsync(serviceUri + "?f=json"));

                // Signing out removes it from the store too.
                AuthenticationManager.Current.RemoveCredential(restored);
                Assert.Empty(stored);
            }
            finally
            {
                // The persistence is detached first so the cleanup removes credentials only from
                // the manager. ToList copies the matches before removal changes the collection.
                AuthenticationManager.Current.Persistence = null;
                foreach (var c in AuthenticationManager.Current.Credentials.Where(c => c.ServiceUri?.Port == serviceUri.Port).ToList())
                    AuthenticationManager.Current.RemoveCredential(c);
            }
        }
    }
}
