// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D32C4095-07D7-4F2E-B233-18D078CE83D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassify
    {
    }
}
