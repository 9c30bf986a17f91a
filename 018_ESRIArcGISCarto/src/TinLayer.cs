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
    /// COM interface joining ITinLayer2 and ILayerEvents_Event, so one reference reaches both;
    /// because of its CoClass attribute, new TinLayer() creates a TinLayerClass object.
    /// </summary>
    [ComImport, Guid("397F86DE-92A8-4E9A-A0C4-D1FE0E579A33"), CoClass(typeof(TinLayerClass))]
    public interface TinLayer : ITinLayer2, ILayerEvents_Event
    {
    }
}
