// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AE107CBE-2DFF-4F2F-BEFF-8516F08BD5EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPrimeMeridian
    {
    }
}
