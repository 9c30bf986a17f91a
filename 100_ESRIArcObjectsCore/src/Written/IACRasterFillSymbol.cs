// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FD9525D1-A65A-4C3F-97E2-96D139FF0373")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACRasterFillSymbol
    {
    }
}
