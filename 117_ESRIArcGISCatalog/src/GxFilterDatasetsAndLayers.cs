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
    /// Only inherits IGxObjectFilter; the CoClass attribute maps construction of
    /// GxFilterDatasetsAndLayers to COM creation of a GxFilterDatasetsAndLayersClass instance that
    /// callers use as a filter.
    /// </summary>
    [ComImport, Guid("863FD2F7-9AF4-4BEF-8694-B7D3DD3285E6"), CoClass(typeof(GxFilterDatasetsAndLayersClass))]
    public interface GxFilterDatasetsAndLayers : IGxObjectFilter
    {
    }
}
