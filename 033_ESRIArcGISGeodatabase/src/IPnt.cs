/*
 * Declares a COM interface that takes coordinates either as two doubles or through an IPoint.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using ESRI.ArcGIS.Geometry;[ComImport, Guid("55614793-3490-11D3-A627-0008C7D3AF56"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IPnt
{
[MethodImpl(MethodImplOptions.InternalCall)]
void SetCoords([In] double X, [In] double Y);
/// <summary>
/// The IPoint is passed In only. The callee can't replace the caller's reference, but it may still
/// act on that object.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
void Set2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
[MethodImpl(MethodImplOptions.InternalCall)]
void Convert2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
}
}
