// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0361F567-2906-4D54-9DE7-E66F9FCA346C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMetadataEvents_Event
    {
    }
}
