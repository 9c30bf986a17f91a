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
    /// Inherits IGxObjectFilter and declares nothing else; the CoClass attribute makes new
    /// GxFilterCoverageFeatureClasses() create a GxFilterCoverageFeatureClassesClass through COM
    /// interop.
    /// </summary>
    [ComImport, Guid("EE79D28E-CB9C-47A5-A5A6-316A407E6B12"), CoClass(typeof(GxFilterCoverageFeatureClassesClass))]
    public interface GxFilterCoverageFeatureClasses : IGxObjectFilter
    {
    }
}
