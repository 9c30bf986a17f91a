// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3D159BBD-5902-4532-8C03-BCED38E8CAA2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldMap
    {
    }
}
