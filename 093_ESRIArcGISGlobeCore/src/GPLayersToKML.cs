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
    /// Coclass interface: new GPLayersToKML() creates a GPLayersToKMLClass, which is reached
    /// through IGPFunction.
    /// </summary>
    [ComImport, Guid("5BE581C1-498B-4B4B-8A60-49734467F4D5"), CoClass(typeof(GPLayersToKMLClass))]
    public interface GPLayersToKML : IGPFunction
    {
    }
}
