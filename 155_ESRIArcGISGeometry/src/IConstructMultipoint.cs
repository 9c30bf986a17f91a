/*
 * Declares an IUnknown-based COM interface of six multipoint construction methods that take
 * curves, a circular arc or pairs of segments as interface pointers. The two intersection methods
 * accept the same inputs and differ only in how they hand back their optional outputs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("BE99E37A-14F8-11D1-8336-0000F8775BE9")]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructMultipoint
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructTangent([In, MarshalAs(UnmanagedType.Interface)] ICurve inCurve, [In, MarshalAs(UnmanagedType.Interface)] IPoint p);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDivideEqual([In, MarshalAs(UnmanagedType.Interface)] ICurve inCurve, int numInnerPoints);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDivideLength([In, MarshalAs(UnmanagedType.Interface)] ICurve inCurve, double separationDistance);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructArcPoints([In, MarshalAs(UnmanagedType.Interface)] ICircularArc a);
      /// <summary>
      /// This variant returns both segment parameters as plain doubles and tangentBits as an int.
      /// All three are optional out parameters, so the caller's prior values are never read.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructIntersectionEx([In, MarshalAs(UnmanagedType.Interface)] ISegment segment1, [In] esriSegmentExtension extension1, [In, MarshalAs(UnmanagedType.Interface)] ISegment segment2, [In] esriSegmentExtension extension2, [Optional, Out] out double params1, [Optional, Out] out double params2, [Optional, Out] out int tangentBits);
      /// <summary>
      /// This variant returns its three outputs as VARIANTs boxed into object. Callers must check
      /// and cast each runtime type instead of reading doubles directly.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructIntersection([In, MarshalAs(UnmanagedType.Interface)] ISegment segment1, [In] esriSegmentExtension extension1, [In, MarshalAs(UnmanagedType.Interface)] ISegment segment2, [In] esriSegmentExtension extension2, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object params1, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object params2, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object isTangentPoint);
    }
}
