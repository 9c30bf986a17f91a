// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C344E999-91FA-4B24-A7E9-CEC69CC5C95E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACRasterShieldSymbol
    {
    }
}
