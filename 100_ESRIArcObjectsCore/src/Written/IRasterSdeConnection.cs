// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("071FC6AB-9770-41A8-8DCF-79694B34D8B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterSdeConnection
    {
    }
}
