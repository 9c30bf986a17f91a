// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3FA1A49E-452D-42C4-BE1F-22D7C6580036")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICoverageName
    {
    }
}
