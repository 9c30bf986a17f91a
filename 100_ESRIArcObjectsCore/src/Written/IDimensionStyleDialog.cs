// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("66F445ED-B16B-4248-9664-FD55C4F5CDBD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimensionStyleDialog
    {
    }
}
