// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AEE85E48-6397-4E91-AF14-BFDF07D7BB3B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructBezierCurve
    {
    }
}
