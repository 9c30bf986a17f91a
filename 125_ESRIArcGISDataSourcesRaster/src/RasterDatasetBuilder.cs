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
    /// Exposes IRasterBuilder under the name RasterDatasetBuilder with no added members; new
    /// RasterDatasetBuilder() creates RasterDatasetBuilderClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("611C1611-3696-43D2-BFCD-9125A1C95211"), CoClass(typeof(RasterDatasetBuilderClass))]
    public interface RasterDatasetBuilder : IRasterBuilder
    {
    }
}
