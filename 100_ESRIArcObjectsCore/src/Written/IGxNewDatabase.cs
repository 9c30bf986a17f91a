// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5B1CBDB7-2890-4981-8593-A330019C6518")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxNewDatabase
    {
    }
}
