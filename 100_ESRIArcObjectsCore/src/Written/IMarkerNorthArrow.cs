// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BA29EE17-2D71-4D05-9B62-66CF626CF123")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerNorthArrow
    {
    }
}
