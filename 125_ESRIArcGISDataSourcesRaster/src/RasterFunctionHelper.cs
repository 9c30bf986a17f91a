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
    /// COM interface adding no members to IRasterFunctionHelper; writing new RasterFunctionHelper()
    /// instantiates RasterFunctionHelperClass, the type named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("CD762BDF-30C4-43E6-99CE-0D0BFC47601E"), CoClass(typeof(RasterFunctionHelperClass))]
    public interface RasterFunctionHelper : IRasterFunctionHelper
    {
    }
}
