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
    /// Adds nothing to IRasterInfo; with ComImport and CoClass, new RasterInfo() constructs
    /// RasterInfoClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("9A28FD5E-74EB-4692-9C42-A6ACC1AAA1E5"), CoClass(typeof(RasterInfoClass))]
    public interface RasterInfo : IRasterInfo
    {
    }
}
