// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
    /// <summary>
    /// A kind of IMS service: its TYPE (e.g. "ImageServer") and the server it runs on, named by the start of its
    /// SERVICEGROUP ("" for the type's own server, e.g. "ArcMap" for the map document server).
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class ServerType
    {
        private string m_type;
        private string m_virtualServer;

        public ServerType(string type, string virtualServer)
        {
            m_type = type;
            m_virtualServer = virtualServer;
        }

        public string Type
        {
            get { return m_type; }
        }

        public string VirtualServer
        {
            get { return m_virtualServer; }
        }

        internal bool Matches(string type, string serviceGroup)
        {
            if (string.Compare(type, m_type, true) != 0)
                return false;
            string group = string.IsNullOrEmpty(m_virtualServer) ? m_type : m_virtualServer;
            return serviceGroup != null && serviceGroup.StartsWith(group, StringComparison.OrdinalIgnoreCase);
        }
    }
}
