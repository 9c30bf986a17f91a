// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7E760A90-4EA7-49E2-A513-F26E1D7A467B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPressPrinter
    {
    }
}
