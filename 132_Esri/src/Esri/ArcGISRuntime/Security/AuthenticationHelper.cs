using System;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Checks the HTTP code makes on responses and errors to tell which kind of authentication a
    /// request needs.
    /// </summary>
    /// <remarks>
    /// Written from its callers (HttpDispatcher, ArcGISHttpClientHandler and the security stages).
    /// </remarks>
    internal static class AuthenticationHelper
    {
        /// <summary>
        /// True where the token may go in the X-Esri-Authorization header.
        /// </summary>
        internal static bool SupportsEsriAuthHeader(Uri uri) => uri.SupportsEsriAuthHeader();

        /// <summary>
        /// True when no credential is set, or the credential names no user.
        /// </summary>
        internal static bool IsEmptyCredential(ICredentials? credentials) =>
            credentials == null || (credentials is NetworkCredential network && string.IsNullOrEmpty(network.UserName) && credentials != CredentialCache.DefaultCredentials);

        /// <summary>
        /// A server that does not answer 401 may redirect to an HTML sign-in page instead: such a
        /// response counts as 401; any other keeps its status.
        /// </summary>
        internal static Task<HttpStatusCode> IsHtmlLoginRedirect(HttpResponseMessage? response, Uri originalUri)
        {
            if (response == null)
            {
                return Task.FromResult(HttpStatusCode.OK);
            }

            var finalUri = response.RequestMessage?.RequestUri;
            var mediaType = response.Content?.Headers?.ContentType?.MediaType;
            if (response.IsSuccessStatusCode && finalUri != null && mediaType == "text/html" &&
                !Uri.Equals(finalUri, originalUri) && LooksLikeSignIn(finalUri))
            {
                return Task.FromResult(HttpStatusCode.Unauthorized);
            }

            return Task.FromResult(response.StatusCode);
        }

        private static bool LooksLikeSignIn(Uri uri)
        {
            var path = uri.AbsolutePath.ToLowerInvariant();
            return path.Contains("login") || path.Contains("signin") || path.Contains("/oauth2/authorize") || path.Contains("/saml");
        }

        /// <summary>
        /// True for a server error asking for a token (499 token required, 498 invalid token, 403
        /// not authorized, 401); challengeToHttps is set when the server asks for https instead.
        /// </summary>
        internal static bool IsAuthorizationError(this Exception? error, out bool challengeToHttps)
        {
            challengeToHttps = false;
            if (error is not ArcGISWebException web)
            {
                return false;
            }

            if (web.Code == 403 && (web.Message?.IndexOf("SSL Required", StringComparison.OrdinalIgnoreCase) ?? -1) >= 0)
            {
                challengeToHttps = true;
                return true;
            }

            return web.Code == 499 || web.Code == 498 || web.Code == 403 || web.Code == 401;
        }

        /// <summary>
        /// True when the request failed in the TLS handshake (a client certificate is needed or was refused).
        /// </summary>
        internal static bool IsCertificateError(this Exception? error)
        {
            for (var e = error; e != null; e = e.InnerException)
            {
                if (e is AuthenticationException)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for the server's invalid-token error (498).
        /// </summary>
        internal static bool IsInvalidTokenError(this Exception? error) =>
            error is ArcGISWebException web && (web.Code == 498 || (web.Message?.IndexOf("Invalid token", StringComparison.OrdinalIgnoreCase) ?? -1) >= 0);
    }
}
