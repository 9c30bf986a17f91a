// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("01A90FBF-EB63-43C5-9245-AEA6323FFEC2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphBarProperties
    {
    }
}
