/*
 * Extends IConstructPoint with ConstructAverage, which takes a point collection and an
 * esriGeometryAttributes value. .NET does not carry inherited members into a COM interface's
 * vtable layout. Every base method is therefore redeclared with new, in the base order, ahead of
 * the added method. As a result, the first ten slots match IConstructPoint and ConstructAverage
 * sits in the eleventh.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// A Guid of its own is needed because this is a separate COM interface, even though its
    /// leading slots mirror IConstructPoint.
    /// </summary>
    [Guid("AFFE2936-6D7D-4261-B391-0DE4269DD4B3")]
    [ComImport]
    [TypeLibType((short)0x100)]
    [InterfaceType(1)]
    public interface IConstructPoint2 : IConstructPoint
    {
      /// <summary>
      /// The new modifier only hides the base member in C#. Calls made through an IConstructPoint2
      /// reference go to the slots declared here.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructAlong([In, MarshalAs(UnmanagedType.Interface)] ICurve curve, [In] esriSegmentExtension Extension, double Distance, bool asRatio);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructAngleDistance([In, MarshalAs(UnmanagedType.Interface)] IPoint p, double inAngle, double Distance);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructDeflection([In, MarshalAs(UnmanagedType.Interface)] ILine baseLine, double Distance, double inAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructDeflectionIntersection([In, MarshalAs(UnmanagedType.Interface)] ILine baseLine, double StartAngle, double EndAngle, bool OnRightSide);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructThreePointResection([In, MarshalAs(UnmanagedType.Interface)] IPoint point1, double angleP1P2, [In, MarshalAs(UnmanagedType.Interface)] IPoint point2, double angleP2P3, [In, MarshalAs(UnmanagedType.Interface)] IPoint point3, out double arcAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructOffset([In, MarshalAs(UnmanagedType.Interface)] ICurve curve, [In] esriSegmentExtension Extension, double Distance, bool asRatio, double Offset);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructParallel([In, MarshalAs(UnmanagedType.Interface)] ISegment Segment, [In] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint Start, double Distance);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructAngleBisector([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint through, [In, MarshalAs(UnmanagedType.Interface)] IPoint to, double Distance, bool useAcuteAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructPerpendicular([In, MarshalAs(UnmanagedType.Interface)] ISegment @base, [In] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint p, double Distance, bool bUseLineOrientation);
      [MethodImpl(MethodImplOptions.InternalCall)]
      new void ConstructAngleIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint p1, double angle1, [In, MarshalAs(UnmanagedType.Interface)] IPoint p2, double angle2);
      /// <summary>
      /// ConstructAverage must stay last. It occupies the slot after the ten redeclared methods,
      /// and moving it ahead of them would shift every later call onto the wrong entry.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAverage([In, MarshalAs(UnmanagedType.Interface)] IPointCollection Points, esriGeometryAttributes attributeType);
    }
}
