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
    /// COM interface over IRasterCursor with an empty body; new RasterCursor() is resolved through
    /// CoClass to a RasterCursorClass instance, returned as this interface.
    /// </summary>
    [ComImport, Guid("CC67087E-98D8-4DB3-84D6-7083AD85E8EB"), CoClass(typeof(RasterCursorClass))]
    public interface RasterCursor : IRasterCursor
    {
    }
}
