/*
 * Sends an OAuth token request to a configured endpoint as a form-encoded POST and copies the JSON
 * reply into its own properties. Callers set the input properties and then await
 * RequestTokenAsync, which builds the body from GetParameters, sends it, and passes the reply text
 * to ParseResult. On success, AccessToken, ExpirationDate, IsSsl and UserName are filled in.
 * RefreshToken is both input and output: a refresh token in the reply replaces the one that was
 * sent.
 */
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
    internal class OAuthTokenWebRequest
    {
        public string AuthorizationCode { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string GrantType { get; set; }

        public string AccessTokenUrl { get; set; }

        public string RedirectUri { get; set; }

        public string CodeVerifier { get; set; }

        public int Expiration { get; set; }

        public CultureInfo Locale { get; set; }

        public string AccessToken { get; private set; }

        public string RefreshToken { get; set; }

        public DateTime ExpirationDate { get; private set; }

        public DateTime? RefreshTokenExpirationDate { get; private set; }

        public string UserName { get; private set; }

        public bool IsSsl { get; private set; }

        public async Task RequestTokenAsync(CancellationToken cancellationToken = default)
        {
            // This runs before any request object is built, so a missing endpoint fails without
            // network traffic.
            if (AccessTokenUrl.IsNullOrEmpty())
            {
                throw new InvalidOperationException("AccessTokenUrl cannot be null or empty.");
            }

            HttpClient httpClient = new ArcGISHttpClient(HandlerOptions.IsGeneratingToken);
            // GetParameters is a lazy iterator, and FormUrlEncodedContent enumerates it while
            // being constructed, so its ClientId and GrantType checks throw here, before anything
            // is sent.
            HttpRequestMessage requestMessage = new ArcGISHttpRequestMessage(HttpMethod.Post, AccessTokenUrl, false)
            {
                Content = new FormUrlEncodedContent(GetParameters())
            };
            using HttpResponseMessage response = await httpClient.SendAsync(requestMessage, cancellationToken).ConfigureAwait(false);
            // EnsureSuccessStatusCode throws on a non-success status before the body is read, so
            // ParseResult only sees replies with a success status.
            string result = await response
                .EnsureSuccessStatusCode()
                .Content.ReadAsStringAsync(cancellationToken)
                .ConfigureAwait(false);

            // ParseResult returns its error instead of throwing it, and a null result means the
            // call succeeded.
            if (ParseResult(result, response) is { } resultException)
            {
                throw resultException;
            }
        }

        /// <summary>
        /// Only fields that are set are sent. For example, ClientId "app", GrantType
        /// "refresh_token" and a RefreshToken produce client_id, grant_type and refresh_token, and
        /// an Expiration of 0 is left out.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> GetParameters()
        {
            if (string.IsNullOrEmpty(ClientId))
            {
                throw new InvalidOperationException("ClientId cannot be null or empty.");
            }

            if (string.IsNullOrEmpty(GrantType))
            {
                throw new InvalidOperationException("GrantType cannot be null or empty.");
            }

            yield return new KeyValuePair<string, string>("client_id", ClientId);
            yield return new KeyValuePair<string, string>("grant_type", GrantType);

            if (!string.IsNullOrEmpty(ClientSecret))
            {
                yield return new KeyValuePair<string, string>("client_secret", ClientSecret);
            }

            if (!string.IsNullOrEmpty(RedirectUri))
            {
                yield return new KeyValuePair<string, string>("redirect_uri", RedirectUri);
            }

            if (!string.IsNullOrEmpty(AuthorizationCode))
            {
                yield return new KeyValuePair<string, string>("code", AuthorizationCode);
            }

            if (!string.IsNullOrEmpty(RefreshToken))
            {
                yield return new KeyValuePair<string, string>("refresh_token", RefreshToken);
            }

            if (!string.IsNullOrEmpty(CodeVerifier))
            {
                yield return new KeyValuePair<string, string>("code_verifier", CodeVerifier);
            }

            if (Expiration != 0)
            {
                // The invariant culture keeps the number's format independent of the current
                // thread culture.
                yield return new KeyValuePair<string, string>("expiration", Expiration.ToString(CultureInfo.InvariantCulture));
            }

            if (Locale != null)
            {
                yield return new KeyValuePair<string, string>("locale", Locale.Name);
            }
        }

        /// <summary>
        /// Returns null for an empty reply or a usable token, and otherwise returns the exception
        /// that RequestTokenAsync should throw.
        /// </summary>
        private Exception ParseResult(string result, HttpResponseMessage response)
        {
            // NOTE: workflow for parsing JSON when polling refresh token is a success and there are no errors, but
            // result is empty, i.e. ("")
            if (string.IsNullOrEmpty(result))
            {
                return null;
            }

            Exception deserializationException = null;
            ArcGISServerError serverError = null;
            Exception branchException = null;
            try
            {
                // An error gets returned as { "error": {<json>} }
                if (result.Contains("\"access_token\":"))
                {
                    OAuthToken value = OAuthToken.Deserialize(result);
                    if (value != null)
                    {
                        // Both expiry dates are based on this single timestamp. For example,
                        // Expires 7200 at 10:00 UTC gives an ExpirationDate of 12:00 UTC.
                        DateTime now = DateTime.UtcNow;

                        AccessToken = value.AccessToken;
                        ExpirationDate = now + TimeSpan.FromSeconds(value.Expires);
                        IsSsl = value.IsSSL;
                        UserName = value.UserName;

                        // Without a refresh token in the reply, the previously sent RefreshToken
                        // and RefreshTokenExpirationDate stay as they were, and a
                        // RefreshTokenExpires of 0 or less leaves the date unset.
                        if (!string.IsNullOrEmpty(value.RefreshToken))
                        {
                            RefreshToken = value.RefreshToken;
                            if (value.RefreshTokenExpires > 0)
                            {
                                RefreshTokenExpirationDate = now + TimeSpan.FromSeconds(value.RefreshTokenExpires);
                            }
                        }
                    }

                    // A reply that has the key but yields no token is reported as a failure.
                    if (string.IsNullOrEmpty(AccessToken))
                    {
                        branchException = new InvalidOperationException("Empty token generated");
                    }
                }
                else
                {
                    serverError = ArcGISServerError.Deserialize(result);
                    // A body that matches neither the token shape nor the error shape gets this
                    // generic error.
                    if (serverError?.Error == null)
                    {
                        branchException = new InvalidOperationException("Invalid token response");
                    }
                }
            }
            catch (Exception ex1)
            {
                // The parse failure is kept so it can become the inner exception of a server
                // error, or be returned on its own.
                deserializationException = ex1;
            }

            // A server error takes precedence over any other failure, and its exception carries
            // the response and the raw body.
            if (serverError?.Error != null)
            {
                branchException = new ArcGISWebException(serverError, response, result, deserializationException);
            }

            // When there is neither a server error nor an empty-token failure, this returns the
            // parse exception, or null if parsing worked.
            return branchException ?? deserializationException;
        }
    }
}
