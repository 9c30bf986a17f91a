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
    /// Empty interface that inherits IGxObjectFilter; through CoClass, new
    /// GxFilterPGDBFeatureClasses() creates a GxFilterPGDBFeatureClassesClass through COM interop
    /// for use as a filter.
    /// </summary>
    [ComImport, Guid("8742FDC1-9AB5-4026-A82A-002AACFE9C07"), CoClass(typeof(GxFilterPGDBFeatureClassesClass))]
    public interface GxFilterPGDBFeatureClasses : IGxObjectFilter
    {
    }
}
