// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2C607134-11F4-4D39-9319-6FB084309193")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEIDInfo
    {
    }
}
