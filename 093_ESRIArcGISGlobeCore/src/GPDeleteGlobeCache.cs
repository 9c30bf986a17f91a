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
    /// CoClass lets C# write new GPDeleteGlobeCache(), which creates GPDeleteGlobeCacheClass. The
    /// object is then used through IGPFunction.
    /// </summary>
    [ComImport, Guid("211AE18E-84B5-4BE8-85C9-9331ED426E4D"), CoClass(typeof(GPDeleteGlobeCacheClass))]
    public interface GPDeleteGlobeCache : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
