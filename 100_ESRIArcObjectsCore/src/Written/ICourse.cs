// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EC9517C3-104C-4461-9ECC-5BF81C3C5F1B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICourse
    {
    }
}
