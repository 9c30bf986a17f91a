// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C51EA080-924B-4C54-A2C4-03ED882F500F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILocatorExtensionEvents
    {
    }
}
