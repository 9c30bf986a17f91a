// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9F7AA1D4-6E6F-46D1-A69F-745546A6107E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITracePathTaskResults
    {
    }
}
