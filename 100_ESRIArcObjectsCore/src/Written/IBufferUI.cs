// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D1BD934D-BA44-4017-A369-D25270B6690A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBufferUI
    {
    }
}
