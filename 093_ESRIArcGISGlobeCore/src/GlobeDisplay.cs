// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Combines IGlobeDisplay3 with two _Event interfaces, so one GlobeDisplay reference can call
    /// display methods and also subscribe to globe display and time display events.
    /// </summary>
    [ComImport, Guid("9191A146-965D-49BF-B0A6-018275964AB7"), CoClass(typeof(GlobeDisplayClass))]
    public interface GlobeDisplay : IGlobeDisplay3, IGlobeDisplayEvents_Event, ITimeDisplayEvents_Event
    {
    }
}
