// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8C7DC1D7-0C72-4B32-9ED9-F70E7BF86E3D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalculatorUI
    {
    }
}
