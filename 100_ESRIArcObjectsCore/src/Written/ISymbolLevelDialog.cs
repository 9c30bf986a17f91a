// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("884A5427-DE7D-4600-922B-730F11810FCF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolLevelDialog
    {
    }
}
