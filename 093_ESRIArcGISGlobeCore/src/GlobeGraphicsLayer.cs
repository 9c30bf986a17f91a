// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Joins ILayer with IActiveViewEvents_Event, so new GlobeGraphicsLayer() gives a
    /// GlobeGraphicsLayerClass that works as a layer and also exposes active view events.
    /// </summary>
    [ComImport, Guid("8508186C-4A77-437E-802D-569BC3E87671"), CoClass(typeof(GlobeGraphicsLayerClass))]
    public interface GlobeGraphicsLayer : ILayer, IActiveViewEvents_Event
    {
    }
}
