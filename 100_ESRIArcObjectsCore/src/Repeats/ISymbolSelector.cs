// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DAA1AC51-55D7-4BC2-B79B-DEFC4F1DB66F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolSelector
    {
    }
}
