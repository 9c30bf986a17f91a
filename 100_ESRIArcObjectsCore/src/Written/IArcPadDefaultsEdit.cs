// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B96577C6-70AE-4C08-9895-D0BE1A43AA94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPadDefaultsEdit
    {
    }
}
