/*
 * Declares a COM interface that describes a query. The Srid, SpatialReference, OIDFields and
 * GeometryType properties can be read and written, while ShapeColumnName, OIDColumnName, Fields,
 * Query and the two flags are read-only. Members are reached by vtable slot in declaration order.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using ESRI.ArcGIS.Geometry;[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("2E060684-E14C-44D3-858A-442AB6A0A863")]
public interface IQueryDescription
{
[DispId(1610678272)]
string Srid { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
/// <summary>
/// Both accessors pass the spatial reference as an interface pointer, so setting it hands over a
/// reference to the object.
/// </summary>
[DispId(1610678274)]
ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
[DispId(1610678276)]
string OIDFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
/// <summary>
/// The enum is passed by value with no MarshalAs, so it crosses as its underlying integer.
/// </summary>
[DispId(1610678278)]
esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
/// <summary>
/// This and the later members have getters only, so a caller can read them but never assign them
/// through this interface.
/// </summary>
[DispId(1610678280)]
string ShapeColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
[DispId(1610678281)]
string OIDColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
[DispId(1610678282)]
IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(1610678283)]
string Query { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
[DispId(1610678284)]
bool IsOIDMappedColumn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(1610678285)]
bool IsSpatialQuery { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
