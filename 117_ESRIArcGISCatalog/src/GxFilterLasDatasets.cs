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
    /// Empty COM interface; constructing GxFilterLasDatasets creates a GxFilterLasDatasetsClass
    /// through COM interop, as the CoClass attribute directs, with only IGxObjectFilter members.
    /// </summary>
    [ComImport, Guid("388E4834-D0E5-43C9-94C7-78D85E0FC78A"), CoClass(typeof(GxFilterLasDatasetsClass))]
    public interface GxFilterLasDatasets : IGxObjectFilter
    {
    }
}
