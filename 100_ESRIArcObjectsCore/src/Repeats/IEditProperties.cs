// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E8E55413-0792-4E6A-B28C-CB0E547C9FC0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditProperties
    {
    }
}
