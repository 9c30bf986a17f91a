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
    /// Declares MosaicRaster as an empty COM interface over IMosaicRaster; the CoClass attribute
    /// lets new MosaicRaster() in C# construct a MosaicRasterClass object behind the interface.
    /// </summary>
    [ComImport, Guid("1566A91D-815B-4AE5-8365-4BF1FA77AA52"), CoClass(typeof(MosaicRasterClass))]
    public interface MosaicRaster : IMosaicRaster
    {
    }
}
