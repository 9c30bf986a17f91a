// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Inherits IMapCacheExporter with nothing added. Its CoClass attribute makes `new
    /// MapCacheExporter()` construct a MapCacheExporterClass COM instance.
    /// </summary>
    [ComImport, Guid("F6F7E21C-1D31-4DD3-A847-7C36F3307D69"), CoClass(typeof(MapCacheExporterClass))]
    public interface MapCacheExporter : IMapCacheExporter
    {
    }
}
