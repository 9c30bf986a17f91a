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
    /// Interface over IGxObjectFilter with no members of its own; through CoClass, new
    /// GxFilterPolylineFeatureClasses() creates a GxFilterPolylineFeatureClassesClass object
    /// through COM interop.
    /// </summary>
    [ComImport, Guid("CC795E10-51B4-4C36-B589-8A7E34EBFADB"), CoClass(typeof(GxFilterPolylineFeatureClassesClass))]
    public interface GxFilterPolylineFeatureClasses : IGxObjectFilter
    {
    }
}
