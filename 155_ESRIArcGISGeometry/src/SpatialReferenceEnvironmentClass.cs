// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("FC8A2E0C-DBFA-4708-A8FD-52E7954FEE55"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpatialReferenceEnvironmentClass : SpatialReferenceEnvironment, ISpatialReferenceFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeographicCoordinateSystem CreateGeographicCoordinateSystem([In] int gcsType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem CreateProjectedCoordinateSystem([In] int pcsType);
    }
}
