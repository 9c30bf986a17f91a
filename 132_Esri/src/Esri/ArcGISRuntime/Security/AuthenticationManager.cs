using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Keeps the credentials and the server descriptions of the application and hands the HTTP code
    /// the credential that fits a request.
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher and the security stages, the credentials, ServerInfo,
    /// OAuthClientInfo, WebSocketConnection). The matching rules are those of the 10.2
    /// IdentityManager this class succeeds: a server is known by the URL up to "/rest" or
    /// "/sharing", a credential fits the URIs under its server context, the most specific one wins,
    /// and a portal is a URL with "/sharing" after its host.
    /// </remarks>
    public sealed class AuthenticationManager
    {
        internal const string RestMarker = "/rest";
        internal const string PortalMarker = "/sharing";

        private readonly object _lock = new object();
        private readonly List<Credential> _credentials = new List<Credential>();
        private readonly List<ServerInfo> _serverInfos = new List<ServerInfo>();
        private readonly List<OAuthUserConfiguration> _oauthUserConfigurations = new List<OAuthUserConfiguration>();

        private AuthenticationManager()
        {
        }

        /// <summary>
        /// Gets the authentication manager of the application.
        /// </summary>
        public static AuthenticationManager Current { get; } = new AuthenticationManager();

        /// <summary>
        /// Gets or sets how long a generated token is asked to stay valid when the token options
        /// leave it open. Zero leaves it to the server.
        /// </summary>
        public TimeSpan TokenExpirationInterval { get; set; }

        /// <summary>
        /// Gets or sets the handler that shows the OAuth sign-in page.
        /// </summary>
        public IOAuthAuthorizeHandler? OAuthAuthorizeHandler { get; set; }

        /// <summary>
        /// Gets or sets the check of the server certificates of web socket connections; null keeps
        /// the system's check.
        /// </summary>
        public RemoteCertificateValidationCallback? RemoteCertificateValidationCallback { get; set; }

        /// <summary>
        /// Gets or sets the store the credentials are kept in between sessions. The credentials it
        /// holds are added when it is set; from then on each credential added, renewed or removed
        /// is stored or removed there too.
        /// </summary>
        public CredentialPersistence? Persistence
        {
            get => _persistence;
            set
            {
                _persistence = value;
                if (value == null)
                    return;
                foreach (var credential in value.GetCredentials())
                {
                    if (credential != null)
                        AddCredentialInternal(credential);
                }
            }
        }

        private CredentialPersistence? _persistence;

        /// <summary>
        /// Gets the OAuth user configurations (client id and redirect of each portal).
        /// </summary>
        public IList<OAuthUserConfiguration> OAuthUserConfigurations => _oauthUserConfigurations;

        #region Credentials

        /// <summary>
        /// Adds a credential; a credential of the same kind for the same service is replaced.
        /// </summary>
        public void AddCredential(Credential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }

            AddCredentialInternal(credential);
            _persistence?.Add(credential);
        }

        private void AddCredentialInternal(Credential credential)
        {
            lock (_lock)
            {
                _credentials.RemoveAll(c => c.SupportedAuthenticationType == credential.SupportedAuthenticationType &&
                    Uri.Compare(c.ServerContext, credential.ServerContext, UriComponents.AbsoluteUri, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0 &&
                    SameUser(c, credential));
                _credentials.Add(credential);
            }
        }

        /// <summary>
        /// Removes a credential.
        /// </summary>
        public void RemoveCredential(Credential credential)
        {
            lock (_lock)
            {
                _credentials.Remove(credential);
            }
            _persistence?.Remove(credential);
        }

        /// <summary>
        /// Gets the credentials added so far.
        /// </summary>
        public IEnumerable<Credential> Credentials
        {
            get
            {
                lock (_lock)
                {
                    return _credentials.ToList();
                }
            }
        }

        /// <summary>
        /// Records a credential whose token was renewed: it stays (or becomes) the one used for its service.
        /// </summary>
        internal void UpdateCredential(Credential credential)
        {
            lock (_lock)
            {
                if (!_credentials.Contains(credential))
                {
                    _credentials.Add(credential);
                }
            }
            _persistence?.Update(credential);
        }

        /// <summary>
        /// The credential of the given kind for a URI: among those whose server context the URI lies
        /// under, the one with the longest context.
        /// </summary>
        internal Credential? FindCredential(Uri uri, AuthenticationType authenticationType, AuthEvents.CredentialSearchContext context, bool ignoreHttpScheme = false, string? userName = null)
        {
            if (uri == null)
            {
                return null;
            }

            var target = Normalize(uri, ignoreHttpScheme);
            lock (_lock)
            {
                return _credentials
                    .Where(c => Matches(c.SupportedAuthenticationType, authenticationType))
                    .Where(c => userName == null || (c as TokenCredential)?.UserName == userName)
                    .Select(c => (Credential: c, Context: Normalize(c.ServerContext, ignoreHttpScheme)))
                    .Where(x => target.StartsWith(x.Context, StringComparison.OrdinalIgnoreCase) &&
                        (target.Length == x.Context.Length || "/?#".Contains(target[x.Context.Length]) || x.Context.EndsWith("/")))
                    .OrderByDescending(x => x.Context.Length)
                    .Select(x => x.Credential)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// The credential a request needs: a stored one unless a new one is forced; none when none is stored.
        /// </summary>
        internal Task<Credential?> GetCredentialAsyncInternal(CredentialRequestInfo requestInfo, bool forceNew, bool store)
        {
            if (requestInfo?.ServiceUri == null)
            {
                throw new ArgumentNullException(nameof(requestInfo));
            }

            var existing = FindCredential(requestInfo.ServiceUri, requestInfo.AuthenticationType, AuthEvents.CredentialSearchContext.GetCredentialExisting, true);
            if (existing != null && forceNew)
            {
                // The stored credential was refused; it is dropped so it is not sent again.
                RemoveCredential(existing);
                existing = null;
            }

            return Task.FromResult(existing);
        }

        /// <summary>
        /// Signs in to the server of a service with user name and password and returns the token credential.
        /// </summary>
        public async Task<TokenCredential> GenerateCredentialAsync(Uri serviceUri, string userName, string password, GenerateTokenOptions? generateTokenOptions = null)
        {
            if (serviceUri == null)
            {
                throw new ArgumentNullException(nameof(serviceUri));
            }

            return await TokenCredential.GenerateTokenAsync(serviceUri, userName, password, generateTokenOptions).ConfigureAwait(false);
        }

        /// <summary>
        /// The portal credential a federated server's token can be obtained with.
        /// </summary>
        internal Credential? GetFederatedRelatedCredential(ServerInfo serverInfo)
        {
            var owner = FindOwningSystems(serverInfo).FirstOrDefault();
            return owner == null ? null : FindCredential(owner.ServerUri, AuthenticationType.Token, AuthEvents.CredentialSearchContext.OwningSystemForToken, true);
        }

        private static bool Matches(AuthenticationType stored, AuthenticationType wanted) =>
            stored == wanted || (wanted == AuthenticationType.Token && stored == AuthenticationType.ArcGISToken);

        private static bool SameUser(Credential a, Credential b) =>
            a is not TokenCredential ta || b is not TokenCredential tb || ta.UserName == tb.UserName;

        private static string Normalize(Uri uri, bool ignoreHttpScheme)
        {
            var text = uri.IsAbsoluteUri ? uri.GetLeftPart(UriPartial.Path) : uri.OriginalString;
            if (ignoreHttpScheme)
            {
                var index = text.IndexOf("://", StringComparison.Ordinal);
                if (index >= 0)
                {
                    text = text.Substring(index + 3);
                }
            }

            return text.TrimEnd('/');
        }

        #endregion

        #region Servers

        /// <summary>
        /// Registers the description of a server; an earlier one of the same server is replaced.
        /// </summary>
        public void RegisterServer(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            lock (_lock)
            {
                _serverInfos.RemoveAll(s => Uri.Compare(s.ServerUri, serverInfo.ServerUri, UriComponents.AbsoluteUri, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0);
                _serverInfos.Add(serverInfo);
            }
        }

        /// <summary>
        /// The registered description of the server a URI belongs to.
        /// </summary>
        public ServerInfo? FindServerInfo(Uri uri)
        {
            lock (_lock)
            {
                return _serverInfos.FirstOrDefault(s => s.CanBeUsed(uri, true));
            }
        }

        /// <summary>
        /// The description of the server a URI belongs to, registered on first use and brought up
        /// to date from the server.
        /// </summary>
        internal async Task<ServerInfo> CreateOrUpdateServerInfoAsync(Uri uri, AuthEvents.ServerInfoContext context)
        {
            var serverInfo = FindServerInfo(uri);
            if (serverInfo == null)
            {
                serverInfo = new ServerInfo(GetArcGISServerUrl(uri) ?? uri.GetServerContext());
                RegisterServer(serverInfo);
            }

            await serverInfo.UpdateServerInfoAsync().ConfigureAwait(false);
            if (serverInfo.InitialLoadFailed && GetArcGISServerUrl(serverInfo.ServerUri) == null)
            {
                // An address naming neither "/rest/services" nor "/sharing" whose rest/info could not be read may be a
                // portal given by its own address: when its "/sharing" address answers, it is known by that from now on.
                var portal = new ServerInfo(new Uri(serverInfo.ServerUri.OriginalString + PortalMarker, UriKind.RelativeOrAbsolute));
                await portal.UpdateServerInfoAsync().ConfigureAwait(false);
                if (portal.IsUpdated)
                {
                    lock (_lock)
                    {
                        _serverInfos.Remove(serverInfo);
                    }

                    RegisterServer(serverInfo = portal);
                }
            }

            return serverInfo;
        }

        /// <summary>
        /// The portals (owning systems) a server is federated with.
        /// </summary>
        internal IEnumerable<ServerInfo> FindOwningSystems(ServerInfo serverInfo)
        {
            if (serverInfo?.OwningSystemUri == null)
            {
                return Enumerable.Empty<ServerInfo>();
            }

            lock (_lock)
            {
                return _serverInfos.Where(s => s != serverInfo && s.CanBeUsed(serverInfo.OwningSystemUri, true)).ToList();
            }
        }

        /// <summary>
        /// The OAuth configuration registered for a portal.
        /// </summary>
        internal OAuthUserConfiguration? FindOAuthUserConfiguration(Uri? portalUri)
        {
            if (portalUri == null)
            {
                return null;
            }

            var target = Normalize(portalUri, true);
            lock (_lock)
            {
                return _oauthUserConfigurations.FirstOrDefault(c => target.StartsWith(Normalize(c.PortalUrl, true), StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// True when the URL is a portal's: "/sharing" after its host.
        /// </summary>
        internal static bool IsPortal(Uri? url) => url != null && IsPortal(url.OriginalString);

        internal static bool IsPortal(string? url) => url != null && url.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase) > 0;

        /// <summary>
        /// The URL of the server instance a URL belongs to (up to "/rest" or "/sharing"), or null
        /// when it names neither.
        /// </summary>
        internal static Uri? GetArcGISServerUrl(Uri? url)
        {
            if (url == null)
            {
                return null;
            }

            var text = url.OriginalString;
            var index = text.IndexOf(UriExtension.RestServicesMarker, StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                return new Uri(text.Substring(0, index + RestMarker.Length), UriKind.RelativeOrAbsolute);
            }

            index = text.IndexOf(PortalMarker, StringComparison.OrdinalIgnoreCase);
            return index > 0 ? new Uri(text.Substring(0, index + PortalMarker.Length), UriKind.RelativeOrAbsolute) : null;
        }

        #endregion
    }
}
