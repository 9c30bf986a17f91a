// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B5062BB6-324E-4B20-A123-6FD080F454DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConflictsWindow
    {
    }
}
