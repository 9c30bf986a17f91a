// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Has no members beyond IRasterCatalogHelper; CoClass ties the interface to
    /// RasterCatalogHelperClass, so `new RasterCatalogHelper()` creates one of those objects.
    /// </summary>
    [ComImport, Guid("EFE34778-BE06-4CDE-BE45-B3B461451258"), CoClass(typeof(RasterCatalogHelperClass))]
    public interface RasterCatalogHelper : IRasterCatalogHelper
    {
    }
}
