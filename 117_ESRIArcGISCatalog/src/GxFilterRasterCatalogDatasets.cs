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
    /// Inherits IGxObjectFilter only; the CoClass attribute lets new
    /// GxFilterRasterCatalogDatasets() create a GxFilterRasterCatalogDatasetsClass through COM for
    /// use as a filter.
    /// </summary>
    [ComImport, Guid("F26CE815-3D13-44B3-A564-6AFE5FDF54B7"), CoClass(typeof(GxFilterRasterCatalogDatasetsClass))]
    public interface GxFilterRasterCatalogDatasets : IGxObjectFilter
    {
    }
}
