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
    /// Combines the inherited interface with ILayerEvents_Event, so one reference exposes both
    /// calls and events. Using new on it creates the class named by CoClass.
    /// </summary>
    [ComImport, Guid("B5927DD2-F63C-414E-AA01-86E7F34E652B"), CoClass(typeof(IMSMapLayerClass))]
    public interface IMSMapLayer : IIMSMapLayer, ILayerEvents_Event
    {
    }
}
