// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9F1E7FFE-21F4-41E4-A2E4-110EF0A4BE12")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IZShift
    {
    }
}
