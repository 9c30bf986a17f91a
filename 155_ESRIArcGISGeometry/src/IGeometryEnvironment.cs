// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("416C859D-7FD4-4C2F-958B-D36EB5BF5AA0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryEnvironment
    {
    }
}
