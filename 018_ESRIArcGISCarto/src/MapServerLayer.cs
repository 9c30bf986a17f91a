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
    /// Combines ILayer with ILayerEvents_Event and, via CoClass, lets new MapServerLayer() create
    /// MapServerLayerClass, so one reference offers both layer members and that event interface.
    /// </summary>
    [ComImport, Guid("C54B7368-CB5C-4F5B-B1F7-E5422D38A315"), CoClass(typeof(MapServerLayerClass))]
    public interface MapServerLayer : ILayer, ILayerEvents_Event
    {
    }
}
