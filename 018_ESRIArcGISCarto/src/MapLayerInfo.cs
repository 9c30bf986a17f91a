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
    /// Adds no members of its own; it pairs IMapLayerInfo with MapLayerInfoClass, so new
    /// MapLayerInfo() compiles to creating that class through COM interop.
    /// </summary>
    [ComImport, Guid("DFF7FD6B-ED71-4EFC-8468-B5E93DC5FD17"), CoClass(typeof(MapLayerInfoClass))]
    public interface MapLayerInfo : IMapLayerInfo
    {
    }
}
