// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("03C32CFC-EF66-4BA9-BD18-D0DD6F8BE9B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPSDriver
    {
    }
}
