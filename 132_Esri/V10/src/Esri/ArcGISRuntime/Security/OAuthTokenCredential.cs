using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A token a portal issued through OAuth; it can be renewed with its refresh token.
    /// </summary>
    /// <remarks>
    /// Written from its callers (IdentityManager renews a federated OAuth token that is about to expire):
    /// the renewal posts grant_type=refresh_token to the portal's OAuth token endpoint and reads
    /// {"access_token", "expires_in" (seconds)}.
    /// </remarks>
    public sealed class OAuthTokenCredential : TokenCredential
    {
        /// <summary>
        /// Gets or sets the refresh token; null when the token cannot be renewed.
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// Gets or sets the client the token was issued to.
        /// </summary>
        public OAuthClientInfo OAuthClientInfo { get; set; }

        /// <summary>
        /// Gets or sets the portal's OAuth token endpoint.
        /// </summary>
        public string OAuthTokenUri { get; set; }

        internal override async Task RefreshTokenAsync()
        {
            if (string.IsNullOrEmpty(RefreshToken) || string.IsNullOrEmpty(OAuthTokenUri) || OAuthClientInfo == null)
                return;
            var parameters = new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", RefreshToken },
                { "client_id", OAuthClientInfo.ClientId },
                { "f", "json" }
            };
            string json;
            using (var client = new ArcGISHttpClient())
            using (var response = await client.GetOrPostAsync(OAuthTokenUri, parameters, System.Threading.CancellationToken.None, true).ConfigureAwait(false))
            {
                json = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            var answer = JavaScriptSerializer.Deserialize(json) as IDictionary<string, object>;
            object value;
            if (answer == null || !answer.TryGetValue("access_token", out value) || !(value is string))
                throw new InvalidOperationException(json);
            Token = (string)value;
            if (answer.TryGetValue("expires_in", out value) && value != null)
                ExpirationDate = DateTime.UtcNow.AddSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }
    }
}
