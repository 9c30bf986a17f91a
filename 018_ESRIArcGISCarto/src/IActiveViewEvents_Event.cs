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
    /// A .NET-only event interface that exposes three of the handler types stored in
    /// IActiveViewEvents_SinkHelper, so subscribers attach with += and detach with -= instead of
    /// calling COM directly.
    /// </summary>
    [ComVisible(false)]
    public interface IActiveViewEvents_Event
    {
        event IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
        event IActiveViewEvents_ItemAddedEventHandler ItemAdded;
        event IActiveViewEvents_ItemDeletedEventHandler ItemDeleted;
    }
}
