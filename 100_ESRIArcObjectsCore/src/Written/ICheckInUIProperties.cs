// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B03FFFC0-72F8-44A4-BE5B-4900C12621EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICheckInUIProperties
    {
    }
}
