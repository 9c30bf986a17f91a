// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IFunctionRasterDataset. Because of the CoClass attribute, `new
    /// FunctionRasterDataset()` creates a FunctionRasterDatasetClass COM object, which callers use
    /// through the inherited IFunctionRasterDataset members.
    /// </summary>
    [ComImport, Guid("A51A4C9C-3B3F-4D30-84F1-33E31CA0A622"), CoClass(typeof(FunctionRasterDatasetClass))]
    public interface FunctionRasterDataset : IFunctionRasterDataset
    {
    }
}
