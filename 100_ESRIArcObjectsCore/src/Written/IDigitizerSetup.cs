// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4BE8C548-706A-48BF-9841-ADB629BE1658")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDigitizerSetup
    {
    }
}
