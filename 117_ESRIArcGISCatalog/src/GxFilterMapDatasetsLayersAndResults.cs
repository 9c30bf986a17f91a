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
    /// Inherits IGxObjectFilter and nothing more; because of CoClass, constructing
    /// GxFilterMapDatasetsLayersAndResults produces a GxFilterMapDatasetsLayersAndResultsClass
    /// instance created through COM interop.
    /// </summary>
    [ComImport, Guid("9F53F612-89FD-4B4A-B17C-E5564234CBEF"), CoClass(typeof(GxFilterMapDatasetsLayersAndResultsClass))]
    public interface GxFilterMapDatasetsLayersAndResults : IGxObjectFilter
    {
    }
}
