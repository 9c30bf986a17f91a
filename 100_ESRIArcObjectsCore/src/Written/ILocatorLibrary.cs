// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7E0D5DD6-31F3-4559-9AFC-5546D802D730")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILocatorLibrary
    {
    }
}
