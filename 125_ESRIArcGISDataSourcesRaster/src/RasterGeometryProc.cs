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
    /// COM interface that adds no members to IRasterGeometryProc; the CoClass attribute maps new
    /// RasterGeometryProc() to the creation of RasterGeometryProcClass.
    /// </summary>
    [ComImport, Guid("04E834BD-BFF4-4550-9481-DEDF7B36CA75"), CoClass(typeof(RasterGeometryProcClass))]
    public interface RasterGeometryProc : IRasterGeometryProc
    {
    }
}
