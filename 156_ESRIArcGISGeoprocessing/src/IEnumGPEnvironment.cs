// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Declares no members, so managed code can only hold, pass or cast this IUnknown-based COM
    /// reference, never call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("907CE383-ECB0-48BA-A5C0-63E2CE5B7B43"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumGPEnvironment
    {
    }
}
