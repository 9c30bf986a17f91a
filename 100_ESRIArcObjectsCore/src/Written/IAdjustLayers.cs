// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("74E0454E-CCC5-4D43-9AF9-90D5B446D8E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdjustLayers
    {
    }
}
