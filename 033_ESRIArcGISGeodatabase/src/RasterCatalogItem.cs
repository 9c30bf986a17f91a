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
    /// Because of the CoClass attribute, `new RasterCatalogItem()` creates a
    /// RasterCatalogItemClass; the interface only repackages IRasterCatalogItem under the coclass
    /// name.
    /// </summary>
    [ComImport, Guid("4FE74D30-C4BD-4A5A-AA4D-1D7137D0AB0C"), CoClass(typeof(RasterCatalogItemClass))]
    public interface RasterCatalogItem : IRasterCatalogItem
    {
    }
}
