// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B9F0D621-0AE1-4AE8-84ED-E5816273A5CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShortcutName
    {
    }
}
