// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D7D01064-9FAE-4409-B929-64B3626CBE18")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConflictDisplay
    {
    }
}
