// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E951B339-95B6-432C-B15A-89A033A5F393")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICustomNumberFormat
    {
    }
}
