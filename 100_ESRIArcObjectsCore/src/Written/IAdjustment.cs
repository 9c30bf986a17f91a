// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8B90F622-80A7-4B1A-AB93-0080E4324B14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdjustment
    {
    }
}
