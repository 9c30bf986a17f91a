// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty ComImport interface: the runtime makes no implementation for it and routes every cast
    /// through QueryInterface on this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("013318D1-6624-42F3-A9CD-C886A1481469"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEmailProperties
    {
    }
}
