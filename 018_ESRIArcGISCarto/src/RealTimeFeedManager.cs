// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Inherits both IRealTimeFeedManager and its event interface, so one reference from new
    /// RealTimeFeedManager() gives both calls and event subscription without a cast.
    /// </summary>
    [ComImport, Guid("82067ABE-373E-4040-93E5-D995323C48FB"), CoClass(typeof(RealTimeFeedManagerClass))]
    public interface RealTimeFeedManager : IRealTimeFeedManager, IRealTimeFeedManagerEvents_Event
    {
    }
}
