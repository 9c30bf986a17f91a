// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("12772938-CC38-42A2-91C0-7AE7ECE6CEE4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalculator
    {
    }
}
