// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty COM interface on IUnknown. A cast to this type queries the object for this GUID,
    /// and nothing can be invoked through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5A1CA381-B5BB-440A-B0FC-115DC4B52EDA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxDiagnostics
    {
    }
}
