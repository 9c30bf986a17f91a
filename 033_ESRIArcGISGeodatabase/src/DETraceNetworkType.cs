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
    /// Empty COM interface over IDETraceNetworkType; its CoClass attribute lets new
    /// DETraceNetworkType() create a DETraceNetworkTypeClass object through interop.
    /// </summary>
    [ComImport, Guid("8B5592CD-EA8D-43E4-8F7C-90BE1549FAD8"), CoClass(typeof(DETraceNetworkTypeClass))]
    public interface DETraceNetworkType : IDETraceNetworkType
    {
    }
}
