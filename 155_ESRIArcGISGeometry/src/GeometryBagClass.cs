// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("373B0C29-5845-436A-A8AD-139CC27276E8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryBagClass : IGeometryCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [MarshalAs(UnmanagedType.Struct), Optional] ref object before, [MarshalAs(UnmanagedType.Struct), Optional] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), Out()] IGeometry[] geometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InsertGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In()] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveGeometries(int Index, int Count);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GeometriesChanged();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        public virtual extern int GeometryCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
