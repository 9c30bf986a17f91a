// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("044E30E0-2992-4EC8-9B00-EA51458EFD8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITiffExporter
    {
    }
}
