// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BAA4708C-5223-4DC5-B5AB-A0CDD0FB5B08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAttributeAwareness
    {
    }
}
