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
    /// Coclass interface: new GPGenerateGlobeServerCache() builds a GPGenerateGlobeServerCacheClass
    /// that callers use through IGPFunction.
    /// </summary>
    [ComImport, Guid("841E81FF-2F32-46C0-B363-24AB1E568D15"), CoClass(typeof(GPGenerateGlobeServerCacheClass))]
    public interface GPGenerateGlobeServerCache : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
