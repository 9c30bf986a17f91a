// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imported IUnknown COM interface without members; a wrapper cast to it keeps the same
    /// underlying COM object and adds no operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5024541B-B8EC-4B28-AB3C-3C08AAF8B30C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGatewayStatistics
    {
    }
}
