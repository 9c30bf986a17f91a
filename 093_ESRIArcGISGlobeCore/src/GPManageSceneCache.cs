// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GPManageSceneCache() creates a GPManageSceneCacheClass. Callers use
    /// it through the fully qualified IGPFunction.
    /// </summary>
    [ComImport, Guid("FCCE1550-371C-4A56-8330-2860B92A5781"), CoClass(typeof(GPManageSceneCacheClass))]
    public interface GPManageSceneCache : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
