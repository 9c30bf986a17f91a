// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FD533609-B62A-47C3-A3BB-D3283A72D8D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFontMap
    {
    }
}
