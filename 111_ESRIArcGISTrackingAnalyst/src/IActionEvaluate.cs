// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Carries COM type identity only: QueryInterface matches this GUID, so changing it breaks
    /// casts from COM objects that implement the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BFB77467-1815-4FAE-AA1A-EE6BD4BCFF04"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionEvaluate
    {
    }
}
