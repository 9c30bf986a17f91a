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
    /// Unlike the other geoprocessing coclass interfaces here, this one derives from IGPFunction2.
    /// new GPMultipatchToCollada() creates a GPMultipatchToColladaClass.
    /// </summary>
    [ComImport, Guid("979A3BEF-5B36-4FE9-9371-29EDDD8E8CAC"), CoClass(typeof(GPMultipatchToColladaClass))]
    public interface GPMultipatchToCollada : ESRI.ArcGIS.Geoprocessing.IGPFunction2
    {
    }
}
