// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("66AAFFE6-7061-45C3-B203-105FE24ABE83")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryFactory
    {
    }
}
