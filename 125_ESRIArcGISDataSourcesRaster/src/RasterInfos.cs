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
    /// Exposes only IRasterInfos members; the CoClass attribute means new RasterInfos() creates
    /// RasterInfosClass, and the GUID is its COM interface identity.
    /// </summary>
    [ComImport, Guid("52FDA5A8-F271-4CF9-960D-9B075CB4EEB8"), CoClass(typeof(RasterInfosClass))]
    public interface RasterInfos : IRasterInfos
    {
    }
}
