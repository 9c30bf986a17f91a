// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Through CoClass, `new SensorEventsListener()` creates a SensorEventsListenerClass that is
    /// reached through the ISensorEventsListener members.
    /// </summary>
    [ComImport, Guid("782D13CA-4AB1-468B-8F5A-086DC8376997"), CoClass(typeof(SensorEventsListenerClass))]
    public interface SensorEventsListener : ISensorEventsListener
    {
    }
}
