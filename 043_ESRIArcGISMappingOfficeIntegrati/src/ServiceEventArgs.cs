// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The service a description was read into, or the error.
    /// </summary>
    public class ServiceEventArgs : EventArgs
    {
        public ArcGISService Service { get; set; }

        public Exception Error { get; set; }
    }
}
