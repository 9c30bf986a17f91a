using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Sends one form-encoded POST to a server's token service (generateToken). On success it fills
    /// Token, ExpirationDateInMilliseconds and IsSsl; a server error is thrown as ArcGISWebException.
    /// </summary>
    /// <remarks>
    /// Written from its caller (ArcGISTokenCredential.GetArcGISTokenAsync), in the shape of
    /// OAuthTokenWebRequest. With a portal token and a server URL it asks the portal for a token of
    /// that federated server; otherwise it signs in with user name and password.
    /// </remarks>
    internal sealed class ArcGISTokenWebRequest
    {
        /// <summary>The URL of the token service.</summary>
        public string? TokenSource { get; set; }

        public string? UserName { get; set; }

        public string? Password { get; set; }

        /// <summary>Minutes the token should stay valid; zero leaves it to the server.</summary>
        public int Expiration { get; set; }

        public Uri? Referer { get; set; }

        /// <summary>The federated server a portal token is exchanged for.</summary>
        public string? ServerUrl { get; set; }

        public string? PortalToken { get; set; }

        public string? Token { get; private set; }

        public long ExpirationDateInMilliseconds { get; private set; }

        public bool IsSsl { get; private set; }

        public async Task RequestTokenAsync(CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrEmpty(TokenSource))
            {
                throw new InvalidOperationException("The token service URL cannot be null or empty.");
            }

            using HttpClient httpClient = new ArcGISHttpClient(HandlerOptions.IsGeneratingToken);
            HttpRequestMessage requestMessage = new ArcGISHttpRequestMessage(HttpMethod.Post, TokenSource!, false)
            {
                Content = new FormUrlEncodedContentInternal(GetParameters())
            };
            if (Referer != null)
            {
                requestMessage.Headers.Referrer = Referer;
            }

            using HttpResponseMessage response = await httpClient.SendAsync(requestMessage, cancellationToken).ConfigureAwait(false);
            string result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

            if (await ArcGISWebException.BuildArcGISError(response).ConfigureAwait(false) is { } serverError)
            {
                throw serverError;
            }

            var token = string.IsNullOrEmpty(result) ? null : ArcGISToken.Deserialize(result);
            if (token != null)
            {
                Token = token.Token;
                ExpirationDateInMilliseconds = token.Expires;
                IsSsl = token.IsSSL;
            }
        }

        private IEnumerable<KeyValuePair<string, string>> GetParameters()
        {
            if (!string.IsNullOrEmpty(PortalToken) && !string.IsNullOrEmpty(ServerUrl))
            {
                // A portal token is exchanged for a token of the federated server.
                yield return new KeyValuePair<string, string>("token", PortalToken!);
                yield return new KeyValuePair<string, string>("serverUrl", ServerUrl!);
            }
            else
            {
                yield return new KeyValuePair<string, string>("username", UserName ?? string.Empty);
                yield return new KeyValuePair<string, string>("password", Password ?? string.Empty);
            }

            if (Referer != null)
            {
                yield return new KeyValuePair<string, string>("client", "referer");
                yield return new KeyValuePair<string, string>("referer", Referer.OriginalString);
            }
            else
            {
                yield return new KeyValuePair<string, string>("client", "requestip");
            }

            if (Expiration != 0)
            {
                yield return new KeyValuePair<string, string>("expiration", Expiration.ToString(CultureInfo.InvariantCulture));
            }

            yield return new KeyValuePair<string, string>("f", "json");
        }
    }
}
