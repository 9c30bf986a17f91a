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
    /// Coclass interface: new GPUpdateGlobeServerCache2() creates a GPUpdateGlobeServerCache2Class.
    /// The object is used through IGPFunction.
    /// </summary>
    [ComImport, Guid("CBDC1A65-5D4B-420B-BE75-159E11BB4876"), CoClass(typeof(GPUpdateGlobeServerCache2Class))]
    public interface GPUpdateGlobeServerCache2 : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
