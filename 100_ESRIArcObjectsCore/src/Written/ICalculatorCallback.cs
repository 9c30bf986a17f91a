// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("61E34131-CECE-4431-8353-BE79157C4CE1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalculatorCallback
    {
    }
}
