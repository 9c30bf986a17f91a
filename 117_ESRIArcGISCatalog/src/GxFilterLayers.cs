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
    /// Filter interface that adds nothing to IGxObjectFilter; new GxFilterLayers() creates the
    /// GxFilterLayersClass coclass through COM, by way of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("3131F44E-0EB9-452B-BE94-2DCAFFC57EAE"), CoClass(typeof(GxFilterLayersClass))]
    public interface GxFilterLayers : IGxObjectFilter
    {
    }
}
