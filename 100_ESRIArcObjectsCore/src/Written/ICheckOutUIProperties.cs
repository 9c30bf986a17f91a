// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("340FDA37-476C-406D-8925-CBB0B2A8D4F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICheckOutUIProperties
    {
    }
}
