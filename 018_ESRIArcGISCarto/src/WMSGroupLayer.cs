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
    /// COM interface joining IWMSGroupLayer and ILayerEvents_Event, so one reference reaches both;
    /// because of its CoClass attribute, new WMSGroupLayer() creates a WMSGroupLayerClass object.
    /// </summary>
    [ComImport, Guid("93F1E18E-808D-4BBB-B819-5645A7FFA855"), CoClass(typeof(WMSGroupLayerClass))]
    public interface WMSGroupLayer : IWMSGroupLayer, ILayerEvents_Event
    {
    }
}
