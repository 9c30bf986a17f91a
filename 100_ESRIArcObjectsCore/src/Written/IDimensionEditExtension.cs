// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5C510C45-039D-43D3-AA84-7FA22CBF12CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimensionEditExtension
    {
    }
}
