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
    /// Makes ITraceNetworkName a creatable COM type: the CoClass attribute turns new
    /// TraceNetworkName() into construction of TraceNetworkNameClass, returned through this
    /// interface.
    /// </summary>
    [ComImport, Guid("E6D04D71-A06F-4EBD-BCBF-025B1AC38D69"), CoClass(typeof(TraceNetworkNameClass))]
    public interface TraceNetworkName : ITraceNetworkName
    {
    }
}
