/*
 * Runs an OAuth authorization-code sign-in over HTTPS on the loopback interface.
 * LoopbackCertificate creates a self-signed certificate for the loopback IP, trusts it in the
 * current user's root store for the fixture's lifetime and gives it to OAuthPortalStandIn. That
 * class serves the portal's sharing endpoints over a TcpListener and SslStream.
 * BrowserAuthorizeHandler acts as the browser: it requests the authorize address without following
 * redirects and returns the code from the Location header. The test checks the token exchange,
 * that a portal opened afterwards carries the issued token, and that signing out posts the refresh
 * token for revocation.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Xunit;
using AuthenticationManager = Esri.ArcGISRuntime.Security.AuthenticationManager;

namespace Esri.ArcGISRuntime.Tests
{
    // The certificate of the test's https portal: made here for 127.0.0.1 and trusted by this user while the tests run
    // (sign-in addresses are always https, and the HTTP stack checks certificates as it would against a real portal).
    public sealed class LoopbackCertificate : IDisposable
    {
        public X509Certificate2 Certificate { get; }

        public LoopbackCertificate()
        {
            // A fresh Guid gives each run's certificate its own subject; the key is ECDSA on
            // P-256, signed with SHA-256.
            var request = new CertificateRequest("CN=132_Esri.Tests portal " + Guid.NewGuid(), ECDsa.Create(ECCurve.NamedCurves.nistP256), HashAlgorithmName.SHA256);
            var names = new SubjectAlternativeNameBuilder();
            // The clients connect by IP, so the loopback address must be in the subject
            // alternative names for host checks to pass.
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            // Validity starts five minutes back, so a small clock difference does not make the
            // certificate not yet valid, and it lasts one hour.
            using var made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddHours(1));
            // Reloading from the PFX export gives a certificate whose private key SslStream can
            // use as server credentials.
            Certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
            using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // RawData holds only the public certificate, so the root store gets a copy without the
            // private key.
            store.Add(X509CertificateLoader.LoadCertificate(Certificate.RawData));
        }

        public void Dispose()
        {
            using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // Removes the entry that matches the certificate added in the constructor.
            store.Remove(X509CertificateLoader.LoadCertificate(Certificate.RawData));
        }
    }

    // An OAuth-secured portal at https://127.0.0.1:port/<path> hosted by the test: its sharing/rest/info and version, the
    // authorize page (which sends the browser back to the redirect with a code), the token endpoint (which takes that code
    // once), the revoke endpoint, and portals/self, which answers only requests carrying a token it issued; any other
    // address is not found.
    internal sealed class OAuthPortalStandIn : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which Root reads back.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly X509Certificate2 _certificate;
        private readonly string _path;
        /// <summary>
        /// Maps each issued authorization code to the redirect_uri it was issued for, so the token
        /// step can check both.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> _codes = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Access tokens issued so far; portals/self answers only for these.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _tokens = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// One "METHOD path" entry per request, for the test's asserts.
        /// </summary>
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public string Root { get; }

        public OAuthPortalStandIn(X509Certificate2 certificate, string path)
        {
            _certificate = certificate;
            _path = path;
            _listener.Start();
            Root = $"https://127.0.0.1:{((IPEndPoint)_listener.LocalEndpoint).Port}" + path;
            // Accept loop: once Dispose stops the listener, the pending accept throws and the loop
            // returns; each client is served on its own task.
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await _listener.AcceptTcpClientAsync(); } catch { return; }
                    _ = Task.Run(() => ServeAsync(client));
                }
            });
        }

        private async Task ServeAsync(TcpClient client)
        {
            using (client)
            using (var ssl = new SslStream(client.GetStream()))
            {
                // TLS handshake with the loopback certificate before any HTTP is read.
                await ssl.AuthenticateAsServerAsync(_certificate);
                var reader = new StreamReader(ssl, Encoding.ASCII);
                // The request line splits into method, target and version, and only the first two
                // are used.
                var requestLine = (await reader.ReadLineAsync())!.Split(' ');
                int length = 0;
                // Reads headers up to the blank line and keeps only Content-Length, which stays 0
                // when absent.
                for (var line = await reader.ReadLineAsync(); !string.IsNullOrEmpty(line); line = await reader.ReadLineAsync())
                {
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        length = int.Parse(line.Substring(15).Trim());
                }

                // The ASCII reader gives one char per byte, so the byte count from the header is
                // also the char count.
                var body = new char[length];
                if (length > 0)
                    await reader.ReadBlockAsync(body, 0, length);
                // Prefixing a scheme and host lets Uri split the request target into path and
                // query.
                var target = new Uri("https://127.0.0.1" + requestLine[1]);
                // Merges query and body into one form: for "?client_id=app1&response_type=code"
                // with an empty body the trailing "&" gives an empty entry that is dropped, and a
                // key without "=" maps to "".
                var form = (target.Query.TrimStart('?') + "&" + new string(body)).Split('&', StringSplitOptions.RemoveEmptyEntries).Select(kv => kv.Split('=', 2))
                    .ToDictionary(kv => WebUtility.UrlDecode(kv[0]), kv => WebUtility.UrlDecode(kv.ElementAtOrDefault(1) ?? ""));
                Requests.Enqueue(requestLine[0] + " " + target.AbsolutePath);
                // Only paths under the configured prefix plus "/sharing" are answered: with
                // "/secportal", "/secportal/sharing/rest" becomes "/sharing/rest", while any other
                // path becomes "" and falls to the 404 case.
                var (status, json, location) = Answer(target.AbsolutePath.StartsWith(_path + "/sharing") ? target.AbsolutePath.Substring(_path.Length) : "", form);
                var bytes = Encoding.UTF8.GetBytes(json);
                // Connection: close matches serving one request per connection, and Location is
                // sent only for the authorize redirect.
                var head = $"HTTP/1.1 {status} X\r\nContent-Type: application/json\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n" + (location == null ? "" : $"Location: {location}\r\n") + "\r\n";
                await ssl.WriteAsync(Encoding.ASCII.GetBytes(head).Concat(bytes).ToArray());
            }
        }

        /// <summary>
        /// Returns the status, the JSON body and an optional Location header.
        /// </summary>
        private (int, string, string?) Answer(string path, Dictionary<string, string> form)
        {
            switch (path)
            {
                case "/sharing/rest/info":
                    return (200, "{\"authInfo\":{\"isTokenBasedSecurity\":true,\"tokenServicesUrl\":\"" + Root + "/sharing/rest/generateToken\"}}", null);
                case "/sharing/rest":
                    return (200, "{\"currentVersion\":11.1,\"fullVersion\":\"11.1.0\"}", null);
                // A failed guard falls through to the 404 default. Codes are numbered by count, so
                // the first is "code0", and the redirect then goes to the given redirect_uri with
                // "?code=code0".
                case "/sharing/oauth2/authorize" when form.GetValueOrDefault("client_id") == "app1" && form.GetValueOrDefault("response_type") == "code":
                    var code = "code" + _codes.Count;
                    _codes[code] = form["redirect_uri"];
                    return (302, "", form["redirect_uri"] + "?code=" + code);
                case "/sharing/oauth2/token" when form.GetValueOrDefault("client_id") == "app1":
                    // TryRemove makes each code usable once, and the redirect_uri must match the
                    // one at authorize time; failures are reported in the JSON body with status
                    // 200.
                    if (form.GetValueOrDefault("grant_type") != "authorization_code" || !_codes.TryRemove(form.GetValueOrDefault("code") ?? "", out var redirect) || redirect != form.GetValueOrDefault("redirect_uri"))
                        return (200, "{\"error\":{\"code\":400,\"message\":\"Invalid authorization code\",\"details\":[]}}", null);
                    // Tokens are numbered like codes: "T0", "T1" and so on.
                    var token = "T" + _tokens.Count;
                    _tokens[token] = true;
                    // The refresh token is always R1, which the revoke case accepts.
                    return (200, "{\"access_token\":\"" + token + "\",\"expires_in\":1800,\"username\":\"editor\",\"refresh_token\":\"R1\",\"refresh_token_expires_in\":1209600}", null);
                // Revocation succeeds only for R1; anything else falls to 404.
                case "/sharing/rest/oauth2/revokeToken" when form.GetValueOrDefault("auth_token") == "R1":
                    return (200, "{\"success\":true}", null);
                case "/sharing/rest/portals/self":
                    // Portal info comes back only for a token this server issued, so PortalName
                    // appearing proves the token was sent.
                    return _tokens.ContainsKey(form.GetValueOrDefault("token") ?? "")
                        ? (200, "{\"id\":\"o1\",\"name\":\"City\",\"portalName\":\"Secured Portal\"}", null)
                        : (200, "{\"error\":{\"code\":499,\"message\":\"Token Required\",\"details\":[]}}", null);
                default:
                    return (404, "{\"error\":{\"code\":404,\"message\":\"Not Found\",\"details\":[]}}", null);
            }
        }

        /// <summary>
        /// Stopping the listener ends the accept loop.
        /// </summary>
        public void Dispose() => _listener.Stop();
    }

    // The application's sign-in page: a browser that opens the authorize address and takes the code from the
    // address the portal sends it back to.
    internal sealed class BrowserAuthorizeHandler : IOAuthAuthorizeHandler
    {
        /// <summary>
        /// Each authorize address the sign-in opened, in order.
        /// </summary>
        public readonly List<Uri> Opened = new List<Uri>();

        public async Task<IDictionary<string, string>> AuthorizeAsync(Uri serviceUri, Uri authorizeUri, Uri callbackUri)
        {
            Opened.Add(authorizeUri);
            // Automatic redirects are off, so the 302 and its Location on the app's own scheme
            // come back instead of being followed.
            using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            using var response = await browser.GetAsync(authorizeUri);
            // A missing Location means no code was issued, and throwing makes the sign-in fail.
            var back = response.Headers.Location ?? throw new InvalidOperationException("The portal refused the sign-in.");
            // Turns the callback query into the parameters the sign-in expects: "code=code0"
            // becomes {"code": "code0"}.
            return back.Query.TrimStart('?').Split('&').Select(kv => kv.Split('=', 2)).ToDictionary(kv => kv[0], kv => kv[1]);
        }
    }

    // Sign-in adds to AuthenticationManager.Current, whose store TokenSecurityTests sets: the two run one after the other.
    [Collection("AuthenticationManager")]
    public class OAuthSignInTests : IClassFixture<LoopbackCertificate>
    {
        private readonly LoopbackCertificate _certificate;

        /// <summary>
        /// The class fixture creates the certificate once and shares it across all theory cases.
        /// </summary>
        public OAuthSignInTests(LoopbackCertificate certificate) => _certificate = certificate;

        // The portal given by its own address (as ArcGISPortal.CreateAsync takes it), by its sharing/rest root, and a
        // portal at the root of its host; the user then signs out.
        [Theory]
        [InlineData("/secportal", "")]
        [InlineData("/secportal", "/sharing/rest")]
        [InlineData("", "")]
        public async Task AUserSignsInToThePortalByEitherOfItsAddressesAndSignsOut(string path, string form)
        {
            // A new server per case, so codes, tokens and recorded requests start empty.
            using var server = new OAuthPortalStandIn(_certificate.Certificate, path);
            var browser = new BrowserAuthorizeHandler();
            // Sets the handler on the process-wide manager that CreateAsync uses for the browser
            // step.
            AuthenticationManager.Current.OAuthAuthorizeHandler = browser;
            // form appends nothing or the sharing/rest root, so the same portal is reached by
            // either address.
            var configuration = new OAuthUserConfiguration(new Uri(server.Root + form), "app1", new Uri("my-app://auth"));

            // Sign-in reads the portal's info, opens the authorize address through the handler and
            // posts the code to the token endpoint.
            var credential = await OAuthUserCredential.CreateAsync(configuration);
            try
            {
                // Exactly one authorize address was opened, and it sits under the portal's root.
                Assert.StartsWith(server.Root + "/sharing/oauth2/authorize?", browser.Opened.Single().AbsoluteUri);
                Assert.Equal("editor", credential.Username);
                // The token exchange is a POST under the case's path prefix.
                Assert.Contains(server.Requests, r => r == "POST " + path + "/sharing/oauth2/token");

                // The portal opened afterwards is given the signed-in user's token.
                var portal = await ArcGISPortal.CreateAsync(server.Root);
                // portals/self returns this name only with an issued token, so it shows the
                // credential was applied.
                Assert.Equal("Secured Portal", portal.PortalInfo!.PortalName);

                // Signing out revokes the user's refresh token at the portal.
                await credential.RevokeTokenAsync();
                // Revocation reaches the server as a POST to revokeToken.
                Assert.Contains(server.Requests, r => r == "POST " + path + "/sharing/rest/oauth2/revokeToken");
            }
            finally
            {
                // Runs even if an assert fails, so the shared manager keeps no credential for
                // later tests.
                AuthenticationManager.Current.RemoveCredential(credential);
            }
        }
    }
}
