// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4FD02F07-9A15-4C19-9721-A11AF05746F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditProperties2
    {
    }
}
