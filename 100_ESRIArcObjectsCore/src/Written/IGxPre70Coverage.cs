// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AB982076-D8D7-4A7B-A3F5-8CC27900FEDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxPre70Coverage
    {
    }
}
