// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute lets C# code write new InternetConnection(), which creates an
    /// InternetConnectionClass. The interface combines the messages interface with two event
    /// interfaces.
    /// </summary>
    [ComImport, Guid("64F6D98E-9A0C-4E29-B9D5-67A765D19511"), CoClass(typeof(InternetConnectionClass))]
    public interface InternetConnection : ITxConnectionMessages, _IPlugInEvents_Event, _IGatewayStatisticsEvent_Event
    {
    }
}
