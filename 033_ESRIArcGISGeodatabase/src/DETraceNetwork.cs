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
    /// Derives from the general IDEDataset rather than a network-specific interface; new
    /// DETraceNetwork() creates the DETraceNetworkClass coclass.
    /// </summary>
    [ComImport, Guid("030C2CD7-E84F-4AE3-8C6F-FFA06CD573B8"), CoClass(typeof(DETraceNetworkClass))]
    public interface DETraceNetwork : IDEDataset
    {
    }
}
