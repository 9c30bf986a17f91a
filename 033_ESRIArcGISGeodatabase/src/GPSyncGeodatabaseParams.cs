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
    /// Declares GPSyncGeodatabaseParams as a memberless COM interface over
    /// IGPSyncGeodatabaseParams. Its CoClass link maps `new` to GPSyncGeodatabaseParamsClass.
    /// </summary>
    [ComImport, Guid("B1715866-1DD6-4F5A-9538-539DE4B51B9F"), CoClass(typeof(GPSyncGeodatabaseParamsClass))]
    public interface GPSyncGeodatabaseParams : IGPSyncGeodatabaseParams
    {
    }
}
