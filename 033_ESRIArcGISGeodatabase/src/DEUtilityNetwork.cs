// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Like the trace network interface, it exposes only IDEDataset; new DEUtilityNetwork() creates
    /// a DEUtilityNetworkClass COM object.
    /// </summary>
    [ComImport, Guid("9B9E2757-9524-4BEB-A86A-CF7B7584080F"), CoClass(typeof(DEUtilityNetworkClass))]
    public interface DEUtilityNetwork : IDEDataset
    {
    }
}
