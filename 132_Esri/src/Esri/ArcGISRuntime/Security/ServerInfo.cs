using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Runtime.Serialization;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Provides information about the deployment of ArcGIS Server.
    /// </summary>
    /// <remarks>
    /// <para>ArcGIS Server provides a URL on every service which can be used to determine information about
    /// the server, specifically whether the service is deployed as a stand-alone server, federated with ArcGIS
    /// Online or ArcGIS Enterprise, and which URL should be used to obtain a token in the case where an ArcGIS
    ///  Online token is required.</para>
    /// <para>In most cases, an application will already have the information required to configure access
    /// to token-secured services provided by the <see cref="AuthenticationManager"/> API, and does not need
    /// to create <see cref="ServerInfo"/> instances directly.</para>
    /// </remarks>
    [Serializable]
    [Obsolete("ServerInfo is deprecated. To configure OAuth for a server, create an OAuthUserConfiguration.")]
    public sealed class ServerInfo : ISerializable
    {
        private readonly Uri _serverUri;
        private OAuthClientInfo? _oAuthClientInfo;
        private Task? _updateTask;
        private readonly object _thisLock = new();

        internal bool IsTokenBasedSecurity { get; set; } = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerInfo"/> class.
        /// </summary>
        /// <param name="serverUri">The <see cref="Uri"/> to the ArcGIS Server.</param>
        public ServerInfo(Uri serverUri)
        {
            // A null URI throws here. Any other URI loses its query and fragment and is reduced to
            // the server URL where AuthenticationManager can derive one, so cache lookups against
            // ServerUri match however a service URL was written.
            _serverUri = SanitizeServerUri(serverUri) ?? throw new ArgumentNullException(nameof(serverUri));
        }

        /// <summary>
        /// Gets the <see cref="Uri"/> to the ArcGIS Server.
        /// </summary>
        public Uri ServerUri => _serverUri;

        /// <summary>
        /// Gets or sets the <see cref="Uri"/> to the ArcGIS token service.
        /// </summary>
        public Uri? TokenServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Uri"/> to the ArcGIS Online hosting service. This is the server to which
        /// this service is related.
        /// </summary>
        public Uri? OwningSystemUri { get; set; }

        /// <summary>
        /// Gets or sets ServerInfo information for the OAuth server portion.
        /// </summary>
        internal OAuthServerInfo? OAuthServerInfo { get; set; }

        /// <summary>
        /// Gets or sets the OAuth Client Info.
        /// </summary>
        [Obsolete("To configure OAuth for a server, create an OAuthUserConfiguration and set it on the AuthenticationManager.")]
        public OAuthClientInfo? OAuthClientInfo
        {
            get
            {
                return _oAuthClientInfo;
            }

            [param: DisallowNull]
            set
            {
                // Null is rejected here even though the getter can return null, for example when
                // the field was never set or was deserialized as null.
                _oAuthClientInfo = value ?? throw new ArgumentNullException(nameof(value), "Cannot set OAuthClientInfo to null.");
            }
        }

        /// <summary>
        /// Gets or sets the value indicating what type of authorization should be performed for
        /// this ArcGIS Portal/Online server.
        /// </summary>
        public TokenAuthenticationType TokenAuthenticationType { get; set; } = TokenAuthenticationType.ArcGISToken;

        internal double CurrentVersion { get; set; }

        internal string? FullVersion { get; set; }

        internal string? OwningTenant { get; set; }

        internal bool? SupportsEsriAuthHeader { get; set; }

        internal bool SupportsExchangeRefreshToken
        {
            get
            {
                // CurrentVersion is 0 until an update succeeds, so this and the two checks below
                // are false for an instance that has not been updated.
                return AuthenticationManager.IsPortal(ServerUri) && CurrentVersion >= 5.3;
            }
        }

        internal bool SupportsRevokeToken
        {
            get
            {
                return AuthenticationManager.IsPortal(ServerUri) && CurrentVersion >= 7.1;
            }
        }

        internal bool SupportsCodeVerifier
        {
            get
            {
                return AuthenticationManager.IsPortal(ServerUri) && CurrentVersion >= 8.3;
            }
        }

        internal bool IsUpdated { get; private set; }

        internal bool InitialLoadFailed { get; private set; }

        /// <summary>
        /// Convinience method to sanitize the Service Uri the same way you would for URLs that are used for requesting a token.
        /// Intended for internal cache usage.
        /// </summary>
        /// <param name="serverUri">Raw URL to sanitize</param>
        /// <returns>Sanitized URI fit for matching against <see cref="ServerInfo.ServerUri"/></returns>
        [return: NotNullIfNotNull(nameof(serverUri))]
        private static Uri? SanitizeServerUri(Uri? serverUri)
        {
            if (serverUri == null)
            {
                return null;
            }

            // A trailing slash is dropped, so the paths appended to ServerUri ("/sharing/...") get one slash.
            var sanitized = serverUri.RemoveQueryAndFragment();
            return AuthenticationManager.GetArcGISServerUrl(sanitized) ?? new Uri(sanitized.OriginalString.TrimEnd('/'), UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// Determines whether this <see cref="ServerInfo"/> can be used for the specified URL.
        /// </summary>
        /// <param name="url"><see cref="Uri"/> to check.</param>
        /// <param name="ignoreHttpScheme">true to ignore the HTTP/HTTPS scheme when determining same origin.</param>
        /// <returns><c>true</c> if the <see cref="Uri"/> can use this <see cref="ServerInfo"/>; otherwise <c>false</c>.</returns>
        internal bool CanBeUsed([NotNullWhen(true)] Uri? url, bool ignoreHttpScheme = false)
        {
            if (url == null)
            {
                return false;
            }

            // Match arcgis.com principal to arcgis.com secondary
            if (url.IsArcGISDotCom() && this.ServerUri.IsArcGISDotCom())
            {
                return true;
            }

            if (!HasSameOrigin(this.ServerUri, url, ignoreHttpScheme))
            {
                return false;
            }

            // IsSubPath below compares paths only, but the final equality check compares whole
            // URIs. Moving the URL up to https lets an http URL equal an https ServerUri once the
            // scheme is being ignored.
            if (ignoreHttpScheme && this.ServerUri.Scheme == "https" && url.Scheme != this.ServerUri.Scheme)
            {
                url = url.ToHttps();
            }

            if (IsSubPath(this.ServerUri, url))
            {
                return true;
            }

            // Either side may be a portal URL containing "/sharing". Comparing against the part
            // before "/sharing" lets portal resources match their portal base in both directions.
            if (TryGetPortalBase(this.ServerUri, out Uri? portalBase))
            {
                return IsSubPath(portalBase, url);
            }

            if (TryGetPortalBase(url, out portalBase))
            {
                return IsSubPath(ServerUri, portalBase);
            }

            // Offline case where the SDK can not make a request for SanitizeServerUri
            if (ServerUri == SanitizeServerUri(url))
            {
                return true;
            }

            return false;
        }

        private static bool TryGetPortalBase(Uri source, [NotNullWhen(true)] out Uri? baseUri)
        {
            baseUri = null;
            var urlString = source.OriginalString;
            var i = urlString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);
            // Requiring i > 0 means a "/sharing" at position 0 is not treated as a portal base.
            if (i > 0)
            {
                baseUri = new Uri(urlString.Substring(0, i));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the URL for the token generating service taking into account federated servers.
        /// </summary>
        /// <returns>A URL that doesn't contain any query string, fragment or extra path after 'tokens'.</returns>
        internal Uri? GetTokenServiceUrl()
        {
            // Return back to arcgis.com so we start with a fresh token
            // when data is from arcgis.com
            if (OwningSystemUri == null)
            {
                return TokenServiceUri;
            }
            else
            {
                return OwningSystemUri.ToHttps().AppendPath("sharing/generateToken");
            }
        }

        internal bool UseServerToken()
        {
            // This is true for a server federated with an owning system that is not itself a
            // portal.
            return OwningSystemUri != null && !AuthenticationManager.IsPortal(this.ServerUri);
        }

        /// <summary>
        /// Determines whether two <see cref="Uri"/> objects have the same origin.
        /// </summary>
        /// <param name="uri1">The first uri.</param>
        /// <param name="uri2">The second uri.</param>
        /// <param name="ignoreHttpScheme">true to ignore the HTTP/HTTPS scheme when determining same origin.</param>
        /// <returns>true if the two <see cref="Uri"/> objects contain the same origin information; otherwise false.</returns>
        internal static bool HasSameOrigin([NotNullWhen(true)] Uri? uri1, [NotNullWhen(true)] Uri? uri2, bool ignoreHttpScheme = false)
        {
            if (uri1 != null && uri2 != null)
            {
                // Check the host first since it is the most likely to be different.
                if (uri1.Host != uri2.Host)
                {
                    return false;
                }

                // Compare protocol and port number.
                // See http://en.wikipedia.org/wiki/Same_origin_policy#Origin_determination_rules
                if (uri1.Scheme == uri2.Scheme && uri1.Port == uri2.Port)
                {
                    return true;
                }

                if (ignoreHttpScheme)
                {
                    return uri1.IsDefaultPort && uri2.IsDefaultPort;
                }
            }

            return false;
        }

        private static bool SameDomain(Uri uri1, Uri uri2)
        {
            var uri1Host = uri1.Host;
            var uri2Host = uri2.Host;

            if (uri1Host == uri2Host)
            {
                return true;
            }

            // Hosts that are not equal count as the same domain when their last two labels agree.
            // Hosts with a single label match only when they are equal.
            var uri1Parts = uri1Host.Split('.');
            var uri2Parts = uri2Host.Split('.');

            // Check if they are both .com, .lite, or etc.
            if (uri1Parts.Length >= 2 && uri2Parts.Length >= 2 &&
                uri1Parts[uri1Parts.Length - 1] == uri2Parts[uri2Parts.Length - 1] &&
                uri1Parts[uri1Parts.Length - 2] == uri2Parts[uri2Parts.Length - 2])
            {
                return true;
            }

            return false;
        }

        private static bool IsSubPath(Uri uri1, Uri uri2)
        {
            string path1 = uri1.AbsolutePath;
            // A trailing slash is added to both paths so that "/arcgis" is not taken as a prefix
            // of "/arcgis2". The comparison is case-sensitive.
            if (!path1.EndsWith("/"))
            {
                path1 += "/";
            }

            string path2 = uri2.AbsolutePath;
            if (!path2.EndsWith("/"))
            {
                path2 += "/";
            }

            return path2.StartsWith(path1);
        }

        internal Task UpdateServerInfoAsync()
        {
            // Once an update has succeeded, no further request is made.
            if (IsUpdated)
            {
                return Task.CompletedTask;
            }

            return TaskHelper.CreateOrJoinTask(
                ref _updateTask,
                _thisLock,
                UpdateServerInfoImplAsync);
        }

        private async Task UpdateServerInfoImplAsync()
        {
            Uri infoUrl = GetRestInfoUrl();

            // Create empty parameter collection
            var parameters = new Dictionary<string, string> { { "f", "json" } };

            // Create Http request
            var httpClient = new ArcGISHttpClient(HandlerOptions.DoNotChallenge | HandlerOptions.IsGeneratingToken);

            try
            {
                // Request as a string
                var infoResult = await httpClient.GetStringAsync(infoUrl, parameters).ConfigureAwait(false);
                ParseResult(infoResult);

                // Portal URLs need a second request to the portal's /sharing/rest endpoint. Its
                // version and tenant values overwrite those read from the info response.
                var portalUrl = GetPortalUrl();
                if (portalUrl != null)
                {
                    infoResult = await httpClient.GetStringAsync(portalUrl, parameters).ConfigureAwait(false);

                    var priInfo = ArcGISServerInfo.Deserialize(infoResult);
                    CurrentVersion = priInfo.CurrentVersion;
                    FullVersion = priInfo.FullVersion;
                    OwningTenant = priInfo.OwningTenant;
                }

                // IsUpdated is set only after every request and the parse have succeeded. This
                // makes later UpdateServerInfoAsync calls return at once.
                IsUpdated = true;
                AuthEvents.ServerInfoUpdated(this);
            }
            catch (Exception e)
            {
                // Failures are reported through AuthEvents and never rethrown. IsUpdated stays
                // false and InitialLoadFailed becomes true.
                AuthEvents.ServerUpdateFailed(this, e);

                // A token service URL learned before the failure is kept. Only a missing one is
                // replaced by a URL derived from ServerUri.
                if (TokenServiceUri == null)
                {
                    TokenServiceUri = GetDefaultTokenService();
                }

                InitialLoadFailed = true;
            }
        }

        private Uri GetRestInfoUrl()
        {
            // We want to go to the root of the ArcGIS Server or ArcGIS Portal which is denoted by /sharing or /rest/services
            string urlString = ServerUri.OriginalString;

            string infoUri;
            var index = urlString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                // Url has "/sharing" already, so we need to cut it off before adding "/sharing/rest/info" since we otherwise might end up with 2 "/sharing" parts
                infoUri = urlString.Substring(0, index) + "/sharing/rest/info";
            }
            else if (ServerUri.IsArcGISDotCom())
            {
                infoUri = @"https://www.arcgis.com/sharing/rest/info";
            }
            else
            {
                // This version is used when IsPortal == false
                index = urlString.IndexOf("/rest/services", StringComparison.OrdinalIgnoreCase);
                string actualLocation;
                if (index > 0)
                {
                    // A path such as /arcgis/rest/services/X/MapServer becomes /arcgis/rest/info.
                    actualLocation = urlString.Substring(0, index);
                }
                else if (urlString.EndsWith("/rest", StringComparison.OrdinalIgnoreCase))
                {
                    // URL ends with /rest - need to remove that before adding "/rest/info"
                    actualLocation = urlString.Substring(0, urlString.Length - "/rest".Length);
                }
                else
                {
                    actualLocation = urlString;
                }

                infoUri = actualLocation.TrimEnd('/') + "/rest/info";
            }

            return new Uri(infoUri);
        }

        private Uri? GetPortalUrl()
        {
            // Only URLs containing "/sharing" after their first character get a portal URL. For
            // all others this returns null and the second request is skipped.
            var url = ServerUri.OriginalString.TrimEnd('/');
            if (url.IsNullOrEmpty())
            {
                return null;
            }

            var index = url.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                return new Uri(url.Substring(0, index) + "/sharing/rest");
            }

            return null;
        }

        private Uri GetDefaultTokenService()
        {
            // We want to go to the root of the ArcGIS Server or ArcGIS Portal which is denoted by /sharing or /rest/services
            string urlString = ServerUri.OriginalString;

            string tokenUri;
            int index = urlString.IndexOf("/sharing", StringComparison.OrdinalIgnoreCase);
            if (index > 0)
            {
                // Url has "/sharing" already, so we need to cut it off before adding "/sharing/generateToken" since we otherwise might end up with 2 "/sharing" parts
                tokenUri = urlString.Substring(0, index) + "/sharing/generateToken";
            }
            else
            {
                // This version is used when IsPortal == false
                index = urlString.IndexOf("/rest/services", StringComparison.OrdinalIgnoreCase);
                string actualLocation;
                if (index > 0)
                {
                    actualLocation = urlString.Substring(0, index);
                }
                else if (urlString.EndsWith("/rest"))
                {
                    // URL ends with /rest - need to remove that before adding "/tokens/"
                    actualLocation = urlString.Substring(0, urlString.Length - "/rest".Length);
                }
                else
                {
                    actualLocation = urlString;
                }

                // A path such as /arcgis/rest/services/X/MapServer gives /arcgis/tokens/. Unlike
                // GetRestInfoUrl, the "/rest" suffix test here is case-sensitive.
                tokenUri = actualLocation.TrimEnd('/') + "/tokens/";
            }

            return new Uri(tokenUri);
        }

        private void ParseResult(string result)
        {
            if (result.Contains("authInfo"))
            {
                var info = ArcGISServerInfo.Deserialize(result);

                if (info != null)
                {
                    CurrentVersion = info.CurrentVersion;
                    FullVersion = info.FullVersion;
                    OwningTenant = info.OwningTenant;

                    if (!info.OwningSystemUrl.IsNullOrEmpty())
                    {
                        OwningSystemUri = new Uri(info.OwningSystemUrl);
                    }

                    if (info.AuthInfo != null)
                    {
                        IsTokenBasedSecurity = info.AuthInfo.IsTokenBasedSecurity;
                        if (!info.AuthInfo.TokenServicesUrl.IsNullOrEmpty())
                        {
                            TokenServiceUri = new Uri(info.AuthInfo.TokenServicesUrl);
                        }

                        // The token service URL is recorded first and then cleared when the server
                        // does not use token security, so TokenServiceUri ends up null for such
                        // servers.
                        if (!IsTokenBasedSecurity)
                        {
                            TokenServiceUri = null;
                        }

                        SupportsEsriAuthHeader = info.AuthInfo.SupportsAuthorizationTokenHeader;
                    }
                }

                // Check for cross domain spoofing.
                // Tokens should never go to a server that is not on the target domain.
                if (TokenServiceUri != null && !UseServerToken() && !SameDomain(TokenServiceUri, ServerUri))
                {
                    throw new SecurityException(Resources.GetString(ResourceKeys.Security_CrossDomainTokenUrl));
                }
            }
        }

        #region ISerializable Members

        internal ServerInfo(SerializationInfo info, StreamingContext context)
        {
            // Only the five values written in GetObjectData come back. Versions, tenant and update
            // state start empty, and the stored ServerUri is used without being sanitized again.
            // Key names must match GetObjectData.
            _serverUri = (Uri)(info.GetValue("ServerUri", typeof(Uri)) ?? throw new SerializationException("Missing ServiceUri"));
            TokenServiceUri = (Uri?)info.GetValue("TokenServiceUri", typeof(Uri));
            OwningSystemUri = (Uri?)info.GetValue("OwningSystemUri", typeof(Uri));
            _oAuthClientInfo = (OAuthClientInfo?)info.GetValue("OAuthClientInfo", typeof(OAuthClientInfo));
            TokenAuthenticationType = (TokenAuthenticationType)info.GetValue("TokenAuthenticationType", typeof(TokenAuthenticationType))!;
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ServerUri", ServerUri, typeof(Uri));
            info.AddValue("TokenServiceUri", TokenServiceUri, typeof(Uri));
            info.AddValue("OwningSystemUri", OwningSystemUri, typeof(Uri));
            info.AddValue("OAuthClientInfo", OAuthClientInfo, typeof(OAuthClientInfo));
            info.AddValue("TokenAuthenticationType", TokenAuthenticationType, typeof(TokenAuthenticationType));
        }

        #endregion
    }
}
