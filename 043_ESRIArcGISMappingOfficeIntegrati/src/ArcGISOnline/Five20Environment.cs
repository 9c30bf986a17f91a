// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The add-in's connection to the online portal (or an on-premises portal): the portal client and
    /// the URLs it talks to.
    /// </summary>
    public static class Five20Environment
    {
        private static readonly ConfigurationUrls configurationUrls = new ConfigurationUrls();
        private static ArcGISOnlineEnvironment arcGISOnline;

        public static ConfigurationUrls ConfigurationUrls
        {
            get { return configurationUrls; }
        }

        public static ArcGISOnlineEnvironment ArcGISOnline
        {
            get
            {
                if (arcGISOnline == null)
                    arcGISOnline = new ArcGISOnlineEnvironment(configurationUrls);
                return arcGISOnline;
            }
        }

        /// <summary>
        /// Points the client at a portal ("https://host/arcgis" or the online portal's root) and reads
        /// that portal's public settings; callback gets the error, or null.
        /// </summary>
        public static void UpdateConfig(string portalRoot, Action<Exception> callback)
        {
            if (!string.IsNullOrEmpty(portalRoot))
            {
                configurationUrls.PortalRoot = portalRoot.TrimEnd('/');
                configurationUrls.Sharing = configurationUrls.PortalRoot + "/sharing/rest";
            }
            ArcGISOnline.LoadDefaultPortalInfo(callback);
        }
    }
}
