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
    /// Declares no members beyond IGxObjectFilter; the CoClass attribute lets new
    /// GxFilterMapServersTilingScheme() create a GxFilterMapServersTilingSchemeClass through COM
    /// interop.
    /// </summary>
    [ComImport, Guid("4AC0E72B-84F7-4CE7-B198-068B93254968"), CoClass(typeof(GxFilterMapServersTilingSchemeClass))]
    public interface GxFilterMapServersTilingScheme : IGxObjectFilter
    {
    }
}
