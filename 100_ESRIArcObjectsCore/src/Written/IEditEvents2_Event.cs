// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A9A2ECB7-25DA-4E37-8E11-A7923134DACD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditEvents2_Event
    {
    }
}
