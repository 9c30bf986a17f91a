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
    /// Adds no members beyond IGeoTransformationHelper. Its CoClass attribute makes `new
    /// GeoTransformationHelper()` create a GeoTransformationHelperClass COM instance, which callers
    /// use through the inherited IGeoTransformationHelper members.
    /// </summary>
    [ComImport, Guid("9E3D9F53-E7CF-42BF-BD85-FBF0E48C2360"), CoClass(typeof(GeoTransformationHelperClass))]
    public interface GeoTransformationHelper : IGeoTransformationHelper
    {
    }
}
