// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E6A84056-6AB4-4DB4-AD41-7B482808A4B3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFindDialog
    {
    }
}
