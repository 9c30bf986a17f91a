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
    /// COM-imported filter interface; new GxFilterRasterDatasets() creates the
    /// GxFilterRasterDatasetsClass named in CoClass, which exposes only the inherited filter
    /// members.
    /// </summary>
    [ComImport, Guid("2BEA5D58-99AD-4B92-9984-16EDEBFD9651"), CoClass(typeof(GxFilterRasterDatasetsClass))]
    public interface GxFilterRasterDatasets : IGxObjectFilter
    {
    }
}
