// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B2BB2A7A-082F-4A62-B461-EA7E1CEE7F1E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendererUIDialog
    {
    }
}
