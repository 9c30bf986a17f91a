// Stand-in for the mobile GIS SDK: MobileServiceConnection (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Connection to a mobile service that a mobile cache is created from and synchronized with.
    /// </summary>
    public class MobileServiceConnection : MapDocumentConnection, IDisposable
    {
        /// <summary>
        /// Releases the connection's web settings.
        /// </summary>
        public void Dispose()
        {
            WebClientProtocol.Dispose();
        }
    }
}
