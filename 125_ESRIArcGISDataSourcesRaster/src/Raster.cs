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
    /// Adds nothing to IRaster; the GUID names the COM interface, and the CoClass attribute makes
    /// new Raster() create a RasterClass object.
    /// </summary>
    [ComImport, Guid("99946ED2-2EAE-46F7-AD97-C1C2D0204129"), CoClass(typeof(RasterClass))]
    public interface Raster : IRaster
    {
    }
}
