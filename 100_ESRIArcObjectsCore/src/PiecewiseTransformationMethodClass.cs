/*
 * Wraps a COM piecewise transformation method: it is set up from displacement point pairs and then
 * applies the transformation to the features of a cursor, a single geometry, or an element.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), Guid("8237688B-CFB8-43E7-993D-8BEAE8E6B917"), ClassInterface(ClassInterfaceType.None)]
    public class PiecewiseTransformationMethodClass : PiecewiseTransformationMethod, ITransformationMethod, IPiecewiseTransformationMethod
    {
        /// <summary>
        /// SizeParamIndex=0 ties both arrays to numDisplacementPoints, the first parameter, so with
        /// 5 points the marshaler sends five IPoint references from each array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints(int numDisplacementPoints, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] fromDisplacementPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] toDisplacementPoints, [In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry identifyLinks, [MarshalAs(UnmanagedType.Interface), In] IEnvelope Extent);
        /// <summary>
        /// The cursor supplies the features and ITrackCancel is passed through to the COM object
        /// alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor FeatureCursor, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
    }
}
