// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F67B5356-86DD-4E13-812A-3031C6DF2A4A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPsExporter
    {
    }
}
