// Written from its callers.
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
    /// ComEventInterface ties this event interface to the IAnnotationErrorEvents source and sends
    /// subscriptions to IAnnotationErrorEvents_EventProvider; the interface itself declares no
    /// events.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IAnnotationErrorEvents), typeof(IAnnotationErrorEvents_EventProvider))]
    public interface IAnnotationErrorEvents_Event
    {
    }
}
