// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C6EF4DCB-2026-4DAE-B7C3-66A2E80C5349")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdjustProperties
    {
    }
}
