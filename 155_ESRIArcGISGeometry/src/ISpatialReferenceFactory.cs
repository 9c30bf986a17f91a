// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("FC7726CA-C8A8-46E3-B62A-86BCD690D5A9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeographicCoordinateSystem CreateGeographicCoordinateSystem([In] int gcsType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjectedCoordinateSystem CreateProjectedCoordinateSystem([In] int pcsType);
    }
}
