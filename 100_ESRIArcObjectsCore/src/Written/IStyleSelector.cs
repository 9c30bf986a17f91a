// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("84305808-2F26-4E17-BB7B-E398CD8E39B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStyleSelector
    {
    }
}
