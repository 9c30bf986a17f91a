// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Standalone member-less COM interface: it does not derive from IEventRenderer, so each cast
    /// queries its own GUID independently of that one.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75928EF4-33AF-4714-9963-C435E92BA145"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEventRenderer2
    {
    }
}
