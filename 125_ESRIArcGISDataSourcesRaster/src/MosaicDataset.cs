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
    /// Declares MosaicDataset as an empty COM interface over IMosaicDataset; the CoClass attribute
    /// lets new MosaicDataset() in C# construct a MosaicDatasetClass object behind it.
    /// </summary>
    [ComImport, Guid("D5D92593-9225-41E4-9A75-0D955C45ACBB"), CoClass(typeof(MosaicDatasetClass))]
    public interface MosaicDataset : IMosaicDataset
    {
    }
}
