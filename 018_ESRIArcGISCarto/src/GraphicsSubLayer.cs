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
    /// `new GraphicsSubLayer()` creates a GraphicsSubLayerClass object, but the only members typed
    /// here are those of IConnectionPointContainer; other interfaces require a cast.
    /// </summary>
    [ComImport, Guid("20F5DCF1-0D0B-43A2-8E52-C1F14424EA31"), CoClass(typeof(GraphicsSubLayerClass))]
    public interface GraphicsSubLayer : IConnectionPointContainer
    {
    }
}
