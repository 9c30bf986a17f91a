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
    /// COM interface joining IWMTSLayer and ILayerEvents_Event, so one reference reaches both;
    /// because of its CoClass attribute, new WMTSLayer() creates a WMTSLayerClass object.
    /// </summary>
    [ComImport, Guid("3050ABD5-EFA1-4B11-A2EB-E1EF5775A88E"), CoClass(typeof(WMTSLayerClass))]
    public interface WMTSLayer : IWMTSLayer, ILayerEvents_Event
    {
    }
}
