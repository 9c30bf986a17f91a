// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("99AF7BF2-A688-4EFB-A774-0C7662B3EBDE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACSimpleLineSymbol
    {
    }
}
