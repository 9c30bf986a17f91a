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
    /// COM interface joining IWMSMapLayer and ILayerEvents_Event, so one reference reaches both;
    /// because of its CoClass attribute, new WMSMapLayer() creates a WMSMapLayerClass object.
    /// </summary>
    [ComImport, Guid("F68A1C02-4099-48E7-A810-06D481341601"), CoClass(typeof(WMSMapLayerClass))]
    public interface WMSMapLayer : IWMSMapLayer, ILayerEvents_Event
    {
    }
}
