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
    /// Coclass interface: new GPExportToKML() creates a GPExportToKMLClass. It exposes exactly the
    /// IGPFunction members.
    /// </summary>
    [ComImport, Guid("DB271683-3ED9-4D09-ADDC-4CEFC1AD6F1F"), CoClass(typeof(GPExportToKMLClass))]
    public interface GPExportToKML : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
    }
}
