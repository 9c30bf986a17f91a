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
    /// Adds no members to IRasterDataset; ComImport marks it as a COM interface with the given
    /// GUID, and CoClass lets new RasterDataset() create RasterDatasetClass.
    /// </summary>
    [ComImport, Guid("42CB1D00-921C-4B1F-A83E-0CA73BEA1DB8"), CoClass(typeof(RasterDatasetClass))]
    public interface RasterDataset : IRasterDataset
    {
    }
}
