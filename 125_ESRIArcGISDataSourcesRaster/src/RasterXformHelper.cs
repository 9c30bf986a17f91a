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
    /// COM interface over IRasterXformHelper with an empty body; the CoClass attribute makes new
    /// RasterXformHelper() construct a RasterXformHelperClass object.
    /// </summary>
    [ComImport, Guid("C90E6C0E-290B-417F-811B-466382330D96"), CoClass(typeof(RasterXformHelperClass))]
    public interface RasterXformHelper : IRasterXformHelper
    {
    }
}
