// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Adding or removing OnDefinitionChanged is routed by the runtime to
    /// IGxFileFilterEvents_EventProvider. That provider's finalizer unadvises every sink it still
    /// holds and releases its connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IGxFileFilterEvents), typeof(IGxFileFilterEvents_EventProvider))]
    public interface IGxFileFilterEvents_Event
    {
        event IGxFileFilterEvents_OnDefinitionChangedEventHandler OnDefinitionChanged;
    }
}
