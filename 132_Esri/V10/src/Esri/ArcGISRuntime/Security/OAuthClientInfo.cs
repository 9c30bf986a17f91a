using System;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The application a portal issues OAuth tokens to: its client id and redirect URI.
    /// Written from its callers (ServerInfo, IdentityManager, OAuthTokenCredential).
    /// </summary>
    public sealed class OAuthClientInfo
    {
        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public Uri RedirectUri { get; set; }
    }
}
