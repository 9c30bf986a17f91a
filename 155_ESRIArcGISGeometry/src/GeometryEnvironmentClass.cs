// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("9BEE36E8-0417-443F-AF97-CF7DBD583557"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryEnvironmentClass : IGeometryFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IGeometry CreateGeometryFromEnumerator(IEnumGeometry geometries);
    }
}
