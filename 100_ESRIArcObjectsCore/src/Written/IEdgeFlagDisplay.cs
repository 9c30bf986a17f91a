// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("27469FDE-AFD6-4885-928C-8D1AFC962532")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEdgeFlagDisplay
    {
    }
}
