// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty COM interface whose GUID alone carries meaning: a cast to it succeeds only if the
    /// object answers QueryInterface for that identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9CAC1831-5586-4E53-8299-5345A702B640"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionUpdate
    {
    }
}
