// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D77C28E0-88D8-40C5-825C-EC0471A69624")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologyLayer
    {
    }
}
