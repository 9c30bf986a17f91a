// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEE11360-DF89-480E-8683-B3C7EE18CE77")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDotDensityUIRenderer
    {
    }
}
