// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute maps new ServerConnection() to ServerConnectionClass. It combines
    /// IServerConnection with plug-in events.
    /// </summary>
    [ComImport, Guid("FCB881B3-A915-4ADC-9A90-0AEC206CDF12"), CoClass(typeof(ServerConnectionClass))]
    public interface ServerConnection : IServerConnection, _IPlugInEvents_Event
    {
    }
}
