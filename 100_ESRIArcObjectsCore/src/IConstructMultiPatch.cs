/*
 * Declares an IUnknown-based COM interface of six extrusion methods, each taking the base geometry
 * as its last argument. They differ in how the extrusion is given: plain Z values, two functional
 * surfaces, a line or a 3D vector. All arguments except the doubles cross as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// TypeLibType 0x100 is the OleAutomation flag, and InterfaceType 1 is InterfaceIsIUnknown.
    /// Calls therefore go straight through the vtable, without IDispatch.
    /// </summary>
    [Guid("51CDE393-03B4-11D4-9F56-00C04F6BDF0D")]
    [TypeLibType((short)0x100)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructMultiPatch
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrudeFromTo(double fromZ, double toZ, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrudeAbsolute(double toZ, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrudeBetween([In, MarshalAs(UnmanagedType.Interface)] IFunctionalSurface fromSurface, [In, MarshalAs(UnmanagedType.Interface)] IFunctionalSurface toSurface, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrudeAlongLine([In, MarshalAs(UnmanagedType.Interface)] ILine extrusionLine, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrudeRelative([In, MarshalAs(UnmanagedType.Interface)] IVector3D extrusionVector, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtrude(double OffsetZ, [In, MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
    }
}
