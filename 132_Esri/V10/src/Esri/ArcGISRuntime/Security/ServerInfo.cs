using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// What the identity manager knows of a server or portal: its URL, whether it is secured with
    /// tokens, its token service, the portal that owns it (federation) and its OAuth endpoints.
    /// </summary>
    /// <remarks>
    /// Written from its callers (IdentityManager): <see cref="UpdateServerInfoAsync"/> reads the
    /// server's "info" resource (an ArcGIS Server instance ".../rest" answers at ".../rest/info", a
    /// portal ".../sharing" at ".../sharing/rest/info") once; a URL of neither kind has no such resource.
    /// </remarks>
    public sealed class ServerInfo
    {
        /// <summary>
        /// Gets or sets the URL of the server (".../rest" of a server instance, ".../sharing" of a portal).
        /// </summary>
        public string ServerUri { get; set; }

        /// <summary>
        /// Gets or sets the URL of the token service.
        /// </summary>
        public string TokenServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the URL of the portal the server is federated with, or null.
        /// </summary>
        public string OwningSystemUri { get; set; }

        /// <summary>
        /// Gets or sets the application the portal issues OAuth tokens to.
        /// </summary>
        public OAuthClientInfo OAuthClientInfo { get; set; }

        /// <summary>
        /// Gets or sets the kind of token service the server uses.
        /// </summary>
        public TokenAuthenticationType TokenAuthenticationType { get; set; }

        /// <summary>
        /// Gets or sets whether the server is secured with tokens.
        /// </summary>
        public bool IsTokenBasedSecurity { get; set; }

        /// <summary>
        /// The portal's OAuth endpoints.
        /// </summary>
        internal OAuthServerInfo OAuthServerInfo { get; set; }

        /// <summary>
        /// Whether the server's info resource has been read.
        /// </summary>
        internal bool IsUpdated { get; private set; }

        /// <summary>
        /// Whether the server issues its own tokens (a server instance, not a portal).
        /// </summary>
        internal bool UseServerToken()
        {
            return !IdentityManager.IsPortal(ServerUri);
        }

        /// <summary>
        /// The URL tokens are generated at: the token service the server named, else a portal's
        /// own ".../sharing/rest/generateToken".
        /// </summary>
        internal string GetTokenServiceUrl()
        {
            if (!string.IsNullOrEmpty(TokenServiceUri))
                return TokenServiceUri;
            return IdentityManager.IsPortal(ServerUri) ? ServerUri.TrimEnd('/') + "/rest/generateToken" : null;
        }

        /// <summary>
        /// Whether <paramref name="url"/> is the server's URL or lies under it (http and https alike).
        /// </summary>
        internal bool CanBeUsed(string url)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(ServerUri))
                return false;
            string server = NoScheme(ServerUri).TrimEnd('/');
            string other = NoScheme(url);
            return other.Equals(server, StringComparison.OrdinalIgnoreCase) ||
                   other.StartsWith(server + "/", StringComparison.OrdinalIgnoreCase);
        }

        private static string NoScheme(string url)
        {
            int index = url.IndexOf("://", StringComparison.Ordinal);
            return index < 0 ? url : url.Substring(index + 3);
        }

        /// <summary>
        /// Reads the server's info resource (once it has been read, nothing is asked again).
        /// </summary>
        internal async Task UpdateServerInfoAsync(GenerateTokenOptions generateTokenOptions)
        {
            if (IsUpdated || string.IsNullOrEmpty(ServerUri))
                return;
            string server = ServerUri.TrimEnd('/');
            bool isPortal = IdentityManager.IsPortal(server);
            string infoUrl;
            if (isPortal)
                infoUrl = server + "/rest/info";
            else if (server.EndsWith("/rest", StringComparison.OrdinalIgnoreCase))
                infoUrl = server + "/info";
            else
            {
                IsUpdated = true;
                return;
            }
            IDictionary<string, object> info;
            try
            {
                using (var client = new ArcGISHttpClient())
                {
                    var parameters = new Dictionary<string, string> { { "f", "json" } };
                    info = JavaScriptSerializer.Deserialize(await client.GetStringAsync(infoUrl, parameters, System.Threading.CancellationToken.None).ConfigureAwait(false)) as IDictionary<string, object>;
                }
            }
            catch (HttpRequestException)
            {
                return;
            }
            IsUpdated = true;
            if (info == null)
                return;
            object value;
            if (info.TryGetValue("owningSystemUrl", out value) && value is string)
                OwningSystemUri = (string)value;
            var authInfo = info.TryGetValue("authInfo", out value) ? value as IDictionary<string, object> : null;
            if (authInfo != null)
            {
                if (authInfo.TryGetValue("isTokenBasedSecurity", out value) && value is bool)
                    IsTokenBasedSecurity = (bool)value;
                if (authInfo.TryGetValue("tokenServicesUrl", out value) && value is string)
                    TokenServiceUri = (string)value;
            }
            if (isPortal && OAuthServerInfo == null)
            {
                OAuthServerInfo = new OAuthServerInfo
                {
                    OAuthAuthorizeUri = server + "/rest/oauth2/authorize",
                    OAuthTokenUri = server + "/rest/oauth2/token",
                    OAuthRevokeTokenUri = server + "/rest/oauth2/revokeToken"
                };
            }
        }
    }
}
