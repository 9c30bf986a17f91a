// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// A memberless COM interface based on IUnknown. It is useful only as a reference type, and a
    /// cast to it becomes QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("044F97FB-7934-4D22-B407-FFDDFEE5DDA3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxActiveTrack
    {
    }
}
