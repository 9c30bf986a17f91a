/*
 * Exposes a COM edge-snap transformation. DefineFromControlPoints receives paired displacement
 * points, links and an extent, and the Transform calls then apply the transformation to a feature
 * cursor, one geometry or one element.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("A687E354-0258-48FD-A5D2-1D06400D80A1")]
    public class EdgeSnapTransformationMethodClass : EdgeSnapTransformationMethod, ITransformationMethod, IEdgeSnapTransformationMethod
    {
        /// <summary>
        /// SizeParamIndex=0 sizes both arrays by numDisplacementPoints. For example, a count of 3
        /// marshals three points from each array, so each array must hold at least that many.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints(int numDisplacementPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] fromDisplacementPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] toDisplacementPoints, [In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry identifyLinks, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor FeatureCursor, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// TransformShape and TransformElement take no control points and return void, so they
        /// depend on an earlier definition, and any result shows up only in the object passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
    }
}
