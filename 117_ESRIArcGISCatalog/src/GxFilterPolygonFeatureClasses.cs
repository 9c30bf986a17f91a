// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Empty COM filter interface; constructing GxFilterPolygonFeatureClasses creates a
    /// GxFilterPolygonFeatureClassesClass through COM, as its CoClass attribute names it.
    /// </summary>
    [ComImport, Guid("AB9FE624-15AE-4859-87E8-DBDEE53EA362"), CoClass(typeof(GxFilterPolygonFeatureClassesClass))]
    public interface GxFilterPolygonFeatureClasses : IGxObjectFilter
    {
    }
}
