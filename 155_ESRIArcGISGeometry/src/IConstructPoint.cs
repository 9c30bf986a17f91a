/*
 * Declares an IUnknown-based COM interface of ten point construction methods. Each takes interface
 * pointers, doubles, flags or esriSegmentExtension values and returns void, so a failing HRESULT
 * surfaces as an exception. The runtime binds each call to a native vtable slot by declaration
 * order, and IConstructPoint2 repeats these methods in the same order. Reordering or inserting a
 * method here therefore breaks calls through both interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("EAF5D48C-C666-11D0-8307-0000F8034032")]
    [ComImport]
    [InterfaceType(1)]
    [TypeLibType((short)0x100)]
    public interface IConstructPoint
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAlong([In, MarshalAs(UnmanagedType.Interface)] ICurve curve, [In] esriSegmentExtension Extension, double Distance, bool asRatio);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAngleDistance([In, MarshalAs(UnmanagedType.Interface)] IPoint p, double inAngle, double Distance);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDeflection([In, MarshalAs(UnmanagedType.Interface)] ILine baseLine, double Distance, double inAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDeflectionIntersection([In, MarshalAs(UnmanagedType.Interface)] ILine baseLine, double StartAngle, double EndAngle, bool OnRightSide);
      /// <summary>
      /// arcAngle is an out double: the call writes it, and whatever value the caller held
      /// beforehand is not passed in.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructThreePointResection([In, MarshalAs(UnmanagedType.Interface)] IPoint point1, double angleP1P2, [In, MarshalAs(UnmanagedType.Interface)] IPoint point2, double angleP2P3, [In, MarshalAs(UnmanagedType.Interface)] IPoint point3, out double arcAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructOffset([In, MarshalAs(UnmanagedType.Interface)] ICurve curve, [In] esriSegmentExtension Extension, double Distance, bool asRatio, double Offset);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructParallel([In, MarshalAs(UnmanagedType.Interface)] ISegment Segment,
       [In] esriSegmentExtension Extension, 
       [In, MarshalAs(UnmanagedType.Interface)] IPoint Start, double Distance);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAngleBisector([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint through, [In, MarshalAs(UnmanagedType.Interface)] IPoint to, double Distance, bool useAcuteAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructPerpendicular([In, MarshalAs(UnmanagedType.Interface)] ISegment @base, [In] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint p, double Distance, bool bUseLineOrientation);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAngleIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint p1, double angle1, [In, MarshalAs(UnmanagedType.Interface)] IPoint p2, double angle2);
    }
}
