// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("27AD3011-140C-46F4-9860-3A9CC6298371")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeoAnalysisEnvironment
    {
    }
}
