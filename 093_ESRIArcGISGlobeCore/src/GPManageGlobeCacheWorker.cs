// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GPManageGlobeCacheWorker() creates a GPManageGlobeCacheWorkerClass
    /// that offers the IGPFunction members.
    /// </summary>
    [ComImport, Guid("ACA3B33A-EA60-4B7B-9DF1-655E05BD06D4"), CoClass(typeof(GPManageGlobeCacheWorkerClass))]
    public interface GPManageGlobeCacheWorker : IGPFunction
    {
    }
}
