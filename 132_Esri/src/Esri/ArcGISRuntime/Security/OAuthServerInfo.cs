/*
 * Plain holder for three OAuth endpoint URI strings: authorize, token and revoke.
 */
namespace Esri.ArcGISRuntime.Security
{
    internal class OAuthServerInfo
    {
        public string OAuthAuthorizeUri { get; set; }
        public string OAuthTokenUri { get; set; }
        public string OAuthRevokeTokenUri { get; set; }
    }
}
