// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B02CF8CE-BE1A-4166-B849-110C4DFC22F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorldFileSettings
    {
    }
}
