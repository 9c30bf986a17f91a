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
    /// COM-imported interface over IGxObjectFilter; constructing GxFilterMosaicDatasets yields the
    /// GxFilterMosaicDatasetsClass coclass, created through COM as CoClass specifies.
    /// </summary>
    [ComImport, Guid("4972D820-40B6-43CE-87FF-23EDB8A302E6"), CoClass(typeof(GxFilterMosaicDatasetsClass))]
    public interface GxFilterMosaicDatasets : IGxObjectFilter
    {
    }
}
