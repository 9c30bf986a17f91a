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
    /// Coclass interface: new GPManageGlobeCache() creates a GPManageGlobeCacheClass that offers
    /// the IGPFunction members.
    /// </summary>
    [ComImport, Guid("41FC655C-A80F-4A84-9D01-FB1C261C5146"), CoClass(typeof(GPManageGlobeCacheClass))]
    public interface GPManageGlobeCache : IGPFunction
    {
    }
}
