// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1B6E1A63-83E4-49CA-A184-85AF8951D678")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACShieldSymbol
    {
    }
}
