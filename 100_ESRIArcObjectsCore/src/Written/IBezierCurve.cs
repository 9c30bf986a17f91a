// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5CAD865B-D08F-4FE8-AD24-7F4DDF811A5D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBezierCurve
    {
    }
}
