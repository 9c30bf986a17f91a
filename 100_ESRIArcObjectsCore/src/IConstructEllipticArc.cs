/*
 * Declares an IUnknown-based COM interface with four elliptic-arc construction methods, whose
 * points and envelopes travel as COM interface pointers. The runtime dispatches through the native
 * vtable in declaration order, so the methods must stay in this sequence for calls to reach the
 * right entries.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("B12317D5-16D7-11D2-AA7A-00C04FA37BA4")]
    [TypeLibType((short)0x100)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructEllipticArc
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope boundingEnvelope);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructUpToFivePoints([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint to, [In, MarshalAs(UnmanagedType.Interface)] IPoint thru, [In, MarshalAs(UnmanagedType.Interface)] IPoint point4, [In, MarshalAs(UnmanagedType.Interface)] IPoint point5);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructQuarterEllipse([In, MarshalAs(UnmanagedType.Interface)] IPoint FromPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ToPoint, bool CCW);
      /// <summary>
      /// Orientation is an esriArcOrientation enum, marshaled as its underlying integer.
      /// suggestedEnvelope travels as an interface pointer, like the two points.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructTwoPointsEnvelope([In, MarshalAs(UnmanagedType.Interface)] IPoint FromPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ToPoint, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope suggestedEnvelope, [In] esriArcOrientation Orientation);
    }
}
