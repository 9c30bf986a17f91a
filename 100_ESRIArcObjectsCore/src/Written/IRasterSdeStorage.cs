// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9A0B52F1-0615-450E-9695-D05444F08546")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterSdeStorage
    {
    }
}
