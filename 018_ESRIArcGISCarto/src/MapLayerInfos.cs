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
    /// COM-imported interface that inherits IMapLayerInfos and names MapLayerInfosClass as its
    /// CoClass, so new MapLayerInfos() yields that class typed as this interface.
    /// </summary>
    [ComImport, Guid("8B955C24-274E-4EE6-97F7-9C35519AA6C9"), CoClass(typeof(MapLayerInfosClass))]
    public interface MapLayerInfos : IMapLayerInfos
    {
    }
}
