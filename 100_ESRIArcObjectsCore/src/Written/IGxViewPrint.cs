// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("864E6C68-4C11-4D42-9712-15E6E4AFA6AF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxViewPrint
    {
    }
}
