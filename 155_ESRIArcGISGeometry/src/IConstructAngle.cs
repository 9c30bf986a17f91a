// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("3818C17F-0A2E-4BF8-BACC-8F6449CD82AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructAngle
    {
    }
}
