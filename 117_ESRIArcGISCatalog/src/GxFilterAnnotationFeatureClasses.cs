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
    /// Object filter interface that adds nothing to IGxObjectFilter; new
    /// GxFilterAnnotationFeatureClasses() creates a GxFilterAnnotationFeatureClassesClass through
    /// COM, as the CoClass attribute names it.
    /// </summary>
    [ComImport, Guid("CD5B67EA-5DB8-4EE7-9138-8D7A6B162453"), CoClass(typeof(GxFilterAnnotationFeatureClassesClass))]
    public interface GxFilterAnnotationFeatureClasses : IGxObjectFilter
    {
    }
}
