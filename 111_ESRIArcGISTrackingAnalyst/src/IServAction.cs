// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty imported COM interface; since InterfaceIsIUnknown is set, no IDispatch late binding is
    /// used for it, only QueryInterface on this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("770D714E-8FAE-495F-8086-2D6E0A6B1FB7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServAction
    {
    }
}
