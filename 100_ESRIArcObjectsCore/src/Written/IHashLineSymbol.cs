// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2619A516-6A88-4C70-BB47-2D94E33A3EB0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHashLineSymbol
    {
    }
}
