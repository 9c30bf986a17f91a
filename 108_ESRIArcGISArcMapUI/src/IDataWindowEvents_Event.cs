// Written from its callers.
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
    /// Hidden from COM, this maps managed events onto the IDataWindowEvents source interface; the
    /// runtime forwards subscriptions to IDataWindowEvents_EventProvider, whose Finalize unadvises
    /// remaining sinks.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IDataWindowEvents), typeof(IDataWindowEvents_EventProvider))]
    public interface IDataWindowEvents_Event
    {
    }
}
