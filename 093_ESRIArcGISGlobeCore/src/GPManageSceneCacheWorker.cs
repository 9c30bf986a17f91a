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
    /// Coclass interface: new GPManageSceneCacheWorker() creates a GPManageSceneCacheWorkerClass.
    /// The object is used through IGPFunction.
    /// </summary>
    [ComImport, Guid("18225781-C8A8-4403-A1AB-F8E8DF467606"), CoClass(typeof(GPManageSceneCacheWorkerClass))]
    public interface GPManageSceneCacheWorker : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
