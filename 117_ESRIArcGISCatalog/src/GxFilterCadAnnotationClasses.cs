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
    /// Declares no members beyond IGxObjectFilter; the CoClass attribute lets callers write new
    /// GxFilterCadAnnotationClasses() to get a GxFilterCadAnnotationClassesClass created through
    /// COM.
    /// </summary>
    [ComImport, Guid("0D7575B8-FFB9-4857-9CA7-6A5F28CD503F"), CoClass(typeof(GxFilterCadAnnotationClassesClass))]
    public interface GxFilterCadAnnotationClasses : IGxObjectFilter
    {
    }
}
