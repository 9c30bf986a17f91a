// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty imported interface: InterfaceIsIUnknown gives vtable binding without IDispatch, and
    /// with no members there is nothing to call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("59577281-2768-463B-82E2-D58C3C600CCF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionEdit
    {
    }
}
