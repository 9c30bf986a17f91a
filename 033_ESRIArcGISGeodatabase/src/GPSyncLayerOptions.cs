// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GPSyncLayerOptions, which inherits IGPSyncLayerOptions unchanged. The CoClass
    /// attribute makes `new GPSyncLayerOptions()` build GPSyncLayerOptionsClass.
    /// </summary>
    [ComImport, Guid("1FB425DC-F811-4903-A5BE-60A5E9EF0ACD"), CoClass(typeof(GPSyncLayerOptionsClass))]
    public interface GPSyncLayerOptions : IGPSyncLayerOptions
    {
    }
}
