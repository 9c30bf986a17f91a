// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("610A3E3C-ACE9-4ACF-96A2-1E2E8FF5B9F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxDialog
    {
    }
}
