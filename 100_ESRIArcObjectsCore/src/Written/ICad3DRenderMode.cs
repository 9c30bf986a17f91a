// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DB9F58AF-3456-445C-B1B0-BB495A0BF3F7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICad3DRenderMode
    {
    }
}
