// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("848F3CA8-D183-4A2B-A5DB-0C6002530B60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEdgeMatchEnvironment
    {
    }
}
