// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("30B72A8A-3A1B-470A-8C0E-E6ADD87F43F4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditEvents3_Event
    {
    }
}
