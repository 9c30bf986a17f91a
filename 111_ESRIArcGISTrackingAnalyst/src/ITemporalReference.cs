// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty COM interface based on IUnknown. A cast to it tests only whether the COM object
    /// answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7E0D94E-A110-4DE2-8245-9B6505EB3F84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalReference
    {
    }
}
