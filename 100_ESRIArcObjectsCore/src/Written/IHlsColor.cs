// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2A2FD258-D685-474B-870F-B591318CD80B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHlsColor
    {
    }
}
