// Stand-in for the mobile GIS SDK: TokenCredential (ESRI.ArcGIS.Mobile.CatalogServices).
namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// User name and password exchanged for a token by a secured server.
    /// </summary>
    public class TokenCredential
    {
        public TokenCredential()
        {
        }

        /// <summary>
        /// Made by a form designer; the container is not kept.
        /// </summary>
        public TokenCredential(System.ComponentModel.IContainer container)
        {
        }

        public TokenCredential(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
