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
    /// An empty alias for ICacheStorageInfo. Its CoClass attribute maps construction to
    /// CacheStorageInfoClass, letting callers write new CacheStorageInfo().
    /// </summary>
    [ComImport, Guid("A4978D30-3380-4889-A2C2-C9A91396A02B"), CoClass(typeof(CacheStorageInfoClass))]
    public interface CacheStorageInfo : ICacheStorageInfo
    {
    }
}
