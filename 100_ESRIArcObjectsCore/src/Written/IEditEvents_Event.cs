// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A0E69C39-D1CC-4192-B7B5-57EB4EE4B6F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditEvents_Event
    {
    }
}
