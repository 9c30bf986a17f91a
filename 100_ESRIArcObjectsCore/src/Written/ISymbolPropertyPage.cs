// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("755A3112-489F-487C-933A-786161A94DF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolPropertyPage
    {
    }
}
