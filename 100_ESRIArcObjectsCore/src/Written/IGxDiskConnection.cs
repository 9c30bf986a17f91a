// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0E2F75C1-155B-4015-B513-FC1F86D4D322")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxDiskConnection
    {
    }
}
