// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An IUnknown-based COM interface with no members. Code can hold or cast references of this
    /// type but cannot call anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E695F52-AFD2-44D2-BB28-F34D3E9F233A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingLabel
    {
    }
}
