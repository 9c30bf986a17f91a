// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C2E62E65-C6CD-432D-8F87-FC919DFFB958")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimensionConstructor
    {
    }
}
