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
    /// Combines IMap with three event interfaces. One reference created by `new Map()`, which
    /// yields a MapClass object, can call map members and subscribe to active-view, map and
    /// dynamic-map events.
    /// </summary>
    [ComImport, Guid("2550559A-87FC-4560-AFE0-9EE058D061A9"), CoClass(typeof(MapClass))]
    public interface Map : IMap, IActiveViewEvents_Event, IMapEvents_Event, IDynamicMapEvents_Event
    {
    }
}
