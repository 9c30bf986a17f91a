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
    /// COM interface with no members of its own; the CoClass attribute maps new
    /// GxFilterMapDatasetsAndLayers() onto creating a GxFilterMapDatasetsAndLayersClass through COM
    /// interop.
    /// </summary>
    [ComImport, Guid("442D9155-1D5C-4205-8EDB-A310C6F50171"), CoClass(typeof(GxFilterMapDatasetsAndLayersClass))]
    public interface GxFilterMapDatasetsAndLayers : IGxObjectFilter
    {
    }
}
