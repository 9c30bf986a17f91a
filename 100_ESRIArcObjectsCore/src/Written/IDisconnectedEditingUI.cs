// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A03D1808-ACD3-4F3B-8763-BA1C21A9930D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisconnectedEditingUI
    {
    }
}
