/*
 * Holds one server's settings for the handlers: the server definition, identity, impersonation and
 * security flags, a permission-cache time, and a base URL.
 */
using System.Web;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.WebServices
{
    public class ServerDef
    {
        public Identity m_identity = null;
        public GISServer m_serverDefinition = null;
        public string m_url = null;
        public bool m_impersonate = true;
        public bool m_isSecure = true;
        public int m_permissionInfoCacheTime = 60;

        public ServerDef(GISServer server, bool isSecure, bool impersonate, Identity identity, string baseUrl, int permissionInfoCacheTime)
        {
            m_serverDefinition = server;
            // A slash is always appended, so "x" becomes "x/" and handlers can add paths directly.
            m_url = string.Format("{0}/", baseUrl);
            m_impersonate = impersonate;
            m_identity = identity;
            m_isSecure = isSecure;
            m_permissionInfoCacheTime = permissionInfoCacheTime;
        }

    }
}
