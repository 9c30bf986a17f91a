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
    /// Through the CoClass mapping, `new RasterCatalog()` yields a RasterCatalogClass instance; its
    /// only callable members are those inherited from IDataset.
    /// </summary>
    [ComImport, Guid("CB69FEF5-835C-4FE2-809E-7C6C6040F85E"), CoClass(typeof(RasterCatalogClass))]
    public interface RasterCatalog : IDataset
    {
    }
}
