// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("FD3ABDFC-73BD-4CD0-9602-CC83960254B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVector3D
    {
    }
}
