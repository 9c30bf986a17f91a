// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BF47F72A-04E8-402F-94C7-B62D875546B2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxView
    {
    }
}
