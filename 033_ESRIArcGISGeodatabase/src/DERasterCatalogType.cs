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
    /// Empty interface over IDERasterCatalogType; new DERasterCatalogType() makes the compiler
    /// create DERasterCatalogTypeClass, the type named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("B6345028-E1D1-4094-A61F-6D8A78BEBFB5"), CoClass(typeof(DERasterCatalogTypeClass))]
    public interface DERasterCatalogType : IDERasterCatalogType
    {
    }
}
