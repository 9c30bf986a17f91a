// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4FA9C808-19F5-439C-B33E-95F92B5D4E39")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPadDefaults
    {
    }
}
