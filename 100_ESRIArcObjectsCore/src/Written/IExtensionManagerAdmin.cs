// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("460DC013-8ACA-4239-914C-E26C0F47727E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtensionManagerAdmin
    {
    }
}
