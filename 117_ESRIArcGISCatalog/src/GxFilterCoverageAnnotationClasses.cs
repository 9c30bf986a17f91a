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
    /// COM interface that only inherits IGxObjectFilter; new GxFilterCoverageAnnotationClasses()
    /// creates the GxFilterCoverageAnnotationClassesClass named in its CoClass attribute, created
    /// through COM interop.
    /// </summary>
    [ComImport, Guid("141FB5E2-E544-4616-B224-5E9E15101DB2"), CoClass(typeof(GxFilterCoverageAnnotationClassesClass))]
    public interface GxFilterCoverageAnnotationClasses : IGxObjectFilter
    {
    }
}
