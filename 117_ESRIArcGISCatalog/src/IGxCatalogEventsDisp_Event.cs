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
    /// Declares no events of its own. The ComEventInterface attribute pairs it with
    /// IGxCatalogEventsDisp and IGxCatalogEventsDisp_EventProvider, and ComVisible(false) keeps it
    /// out of COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IGxCatalogEventsDisp), typeof(IGxCatalogEventsDisp_EventProvider))]
    public interface IGxCatalogEventsDisp_Event
    {
    }
}
