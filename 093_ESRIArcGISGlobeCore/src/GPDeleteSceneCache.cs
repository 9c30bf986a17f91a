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
    /// Coclass interface: new GPDeleteSceneCache() creates a GPDeleteSceneCacheClass. Its members
    /// are those of IGPFunction.
    /// </summary>
    [ComImport, Guid("0EE5DE12-616A-484A-9018-A154034D9919"), CoClass(typeof(GPDeleteSceneCacheClass))]
    public interface GPDeleteSceneCache : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
