// Written from its callers.
using System;
using System.Collections;
using System.Xml;

using ESRI.ArcGIS.ADF.Connection.IMS.XML;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
    /// <summary>
    /// A connection to an IMS server: sends ArcXML requests to the service named by ServiceName and returns the reply.
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public abstract class IMSServerConnection : IServerConnection
    {
        private string m_serviceName = string.Empty;

        protected IMSServerConnection() { }

        /// <summary>
        /// The service each request goes to.
        /// </summary>
        public string ServiceName
        {
            get { return m_serviceName; }
            set { m_serviceName = value; }
        }

        public abstract bool IsAlive();

        public abstract string Send(string request);

        public abstract string Send(string request, string customservice);

        /// <summary>
        /// Names of the server's services whose type (and group) match one of the given server types;
        /// with enabledOnly, services whose status is not ENABLED are left out.
        /// </summary>
        public ArrayList ClientServicesArray(ServerType[] serverTypes, bool enabledOnly)
        {
            ArrayList names = new ArrayList();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Send(AxlRequests.GetClientServices()));
            foreach (XmlElement service in doc.GetElementsByTagName("SERVICE"))
            {
                if (enabledOnly && string.Compare(service.GetAttribute("STATUS"), "ENABLED", true) != 0)
                    continue;
                string name = service.GetAttribute("NAME");
                foreach (ServerType serverType in serverTypes)
                {
                    if (serverType.Matches(service.GetAttribute("TYPE"), service.GetAttribute("SERVICEGROUP")))
                    {
                        if (!names.Contains(name))
                            names.Add(name);
                        break;
                    }
                }
            }
            return names;
        }

        public virtual void Dispose()
        {
        }
    }
}
