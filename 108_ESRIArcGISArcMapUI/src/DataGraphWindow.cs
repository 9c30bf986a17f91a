// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Combines IDataGraphWindow2 with IDataWindowEvents_Event, so one reference both drives the
    /// window and subscribes to its COM events, which the runtime routes through an event provider.
    /// </summary>
    [ComImport, Guid("3FFA4840-546A-4C96-A492-7217CA0388BC"), CoClass(typeof(DataGraphWindowClass))]
    public interface DataGraphWindow : IDataGraphWindow2, IDataWindowEvents_Event
    {
    }
}
