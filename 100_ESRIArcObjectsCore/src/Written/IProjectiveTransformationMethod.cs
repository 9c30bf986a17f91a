// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B89E1613-08CF-4B64-BBC7-A7956B13F33A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProjectiveTransformationMethod
    {
    }
}
