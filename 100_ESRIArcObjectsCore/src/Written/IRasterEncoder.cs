// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0EA18FEB-5F0E-4C9A-AFC5-6C6FFF648785")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterEncoder
    {
    }
}
