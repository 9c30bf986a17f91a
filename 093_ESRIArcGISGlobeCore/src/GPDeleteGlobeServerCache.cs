// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// A coclass interface, so new GPDeleteGlobeServerCache() creates
    /// GPDeleteGlobeServerCacheClass, which callers then use as an IGPFunction.
    /// </summary>
    [ComImport, Guid("BE2EFD8B-BD99-4642-B19C-391FD1F58334"), CoClass(typeof(GPDeleteGlobeServerCacheClass))]
    public interface GPDeleteGlobeServerCache : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
