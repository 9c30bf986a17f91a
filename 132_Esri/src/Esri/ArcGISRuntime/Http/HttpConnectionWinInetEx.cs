namespace Esri.ArcGISRuntime.Http
{
    using RuntimeCoreNet;
    using Security;

    /// <summary>
    /// Provides extended access to WinInet for advanced topics.
    /// </summary>
    public class HttpConnectionWinInetEx
    {
        /// <summary>
        /// Determines the authentication type that should be used for this URL.
        /// </summary>
        /// <remarks>Only the hostname and port part of the URL are considered when detecting the authentication type.</remarks>
        /// <param name="url">The URL for which to determine the authentication type.</param>
        /// <returns>The authentication type required for the URL.</returns>
        public static AuthenticationType GetAuthenticationType(string url)
        {
            try
            {
                System.Uri uri = new System.Uri(url);
                string hostname = uri.Host;
                // Everything after the first occurrence of the host name, found without regard to
                // case, is passed on as the path, including any port and query.
                string path = url.Substring(url.IndexOf(hostname, System.StringComparison.OrdinalIgnoreCase) + hostname.Length);
                int authType = CoreHttpConnectionWinInetEx.GetAuthenticationType(hostname, path);

                // Core codes map to auth types: 1 means certificate, 2 or 3 mean network
                // credentials, and anything else falls back to token.
                if (1 == authType)
                {
                    return AuthenticationType.Certificate;
                }

                if ((2 == authType) || (3 == authType))
                {
                    return AuthenticationType.NetworkCredential;
                }

                return AuthenticationType.Token;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
