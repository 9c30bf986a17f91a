// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("03B8EA12-E6B1-4273-A148-47E41F336611")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxLocatorFilter
    {
    }
}
