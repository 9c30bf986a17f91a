// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface. A cast to it asks the COM object for this
    /// GUID, and there are still no members to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C883EAF-3EA3-4206-A983-DB2F9165CFA3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxHighlightTracks
    {
    }
}
