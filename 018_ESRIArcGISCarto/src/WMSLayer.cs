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
    /// COM interface joining IWMSLayer and ILayerEvents_Event, so one reference reaches both;
    /// because of its CoClass attribute, new WMSLayer() creates a WMSLayerClass object.
    /// </summary>
    [ComImport, Guid("373F92FA-98BF-4CE4-B6EF-15FB550EAB5A"), CoClass(typeof(WMSLayerClass))]
    public interface WMSLayer : IWMSLayer, ILayerEvents_Event
    {
    }
}
