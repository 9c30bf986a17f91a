// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("12D16B32-D1B2-469C-9167-0EE223C19F33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPostScriptColor
    {
    }
}
