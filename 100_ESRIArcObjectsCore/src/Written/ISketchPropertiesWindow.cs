// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AE5DEEBD-1E83-40F7-9FEF-4F2BB8F46E3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISketchPropertiesWindow
    {
    }
}
