// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4FEC1B23-CCEB-4691-BB70-A6CC5C3A1044")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologyExtensionEvents
    {
    }
}
