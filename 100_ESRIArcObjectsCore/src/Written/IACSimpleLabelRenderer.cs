// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D796290A-9255-44DB-A775-6C30C8B9FBD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACSimpleLabelRenderer
    {
    }
}
