// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7B269809-8656-4B9A-9C28-1059EDD65C03")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACRasterMarkerSymbol
    {
    }
}
