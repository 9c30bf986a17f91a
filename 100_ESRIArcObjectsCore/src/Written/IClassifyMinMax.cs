// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8C4E7EFC-BF7B-4D62-9F58-6CC4C22512FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassifyMinMax
    {
    }
}
