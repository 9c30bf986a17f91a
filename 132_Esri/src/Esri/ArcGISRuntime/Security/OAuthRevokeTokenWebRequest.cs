using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;

namespace Esri.ArcGISRuntime.Security
{
    internal class OAuthRevokeTokenWebRequest
    {
        /// <summary>
        /// The token to be revoked: either an access or refresh token.
        /// </summary>
        public string AuthToken { get; set; }

        /// <summary>
        /// An optional hint of "access token" or "refresh token".
        /// </summary>
        public string TokenTypeHint { get; set; }
        
        /// <summary>
        /// An optional client ID.  If client ID is included, the token must have been 
        /// obtained using the same client ID.
        /// </summary>
        public string ClientId { get; set; }
        
        /// <summary>
        /// The URL to the RevokeToken endpoint.
        /// </summary>
        public string RevokeTokenUrl { get; set; }

        /// <summary>
        /// Sends a request to revoke the token.
        /// </summary>
        public async Task RevokeTokenAsync()
        {
            // Checked before any request is built, since posting needs a target address.
            if(string.IsNullOrEmpty(RevokeTokenUrl)) throw new System.InvalidOperationException("RevokeTokenUrl cannot be null or empty.");

            ArcGISHttpClient httpClient = new ArcGISHttpClient(HandlerOptions.IsGeneratingToken);
            var tokenValues = new List<KeyValuePair<string, string>>();
            // Empty or null values are left out of the form instead of being sent as blank fields.
            if(!string.IsNullOrEmpty(AuthToken))
                tokenValues.Add(new KeyValuePair<string, string>("auth_token", AuthToken));
            if(!string.IsNullOrEmpty(TokenTypeHint))
                tokenValues.Add(new KeyValuePair<string, string>("token_type_hint", TokenTypeHint));
            if(!string.IsNullOrEmpty(ClientId))
                tokenValues.Add(new KeyValuePair<string, string>("client_id", ClientId));
            // Always requests a JSON reply, which the error check below relies on reading.
            tokenValues.Add(new KeyValuePair<string, string>("f", "json"));
            using (var response = await httpClient.PostAsync(RevokeTokenUrl, new FormUrlEncodedContent(tokenValues)).ConfigureAwait(false))
            {
                // HTTP failure statuses throw here, before the body is examined.
                response.EnsureSuccessStatusCode();
                string tokenResponseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A plain substring test, so a body containing "error" anywhere triggers parsing;
                // only a body that deserializes to a server error throws.
                if(tokenResponseContent.Contains("error"))
                {
                    ArcGISServerError err = ArcGISServerError.Deserialize(tokenResponseContent);
                    if(err != null)
                    {
                        throw new ArcGISWebException(err, response, tokenResponseContent, null);
                    }
                }
            }
        }
    }
}
