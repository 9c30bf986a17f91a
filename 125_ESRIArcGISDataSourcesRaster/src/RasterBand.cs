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
    /// Marker COM interface over IRasterBand whose CoClass attribute lets callers write new
    /// RasterBand() and receive a RasterBandClass instance through this type.
    /// </summary>
    [ComImport, Guid("DED6BDE9-528B-4853-9FD3-1EFF14690464"), CoClass(typeof(RasterBandClass))]
    public interface RasterBand : IRasterBand
    {
    }
}
