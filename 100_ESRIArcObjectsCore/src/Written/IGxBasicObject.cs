// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("58975772-F34C-4B99-8063-052801E72225")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxBasicObject
    {
    }
}
