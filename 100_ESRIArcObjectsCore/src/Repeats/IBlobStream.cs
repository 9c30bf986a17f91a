// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("30B1DBC4-AF25-4D01-BC6F-0D5552426436")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBlobStream
    {
    }
}
