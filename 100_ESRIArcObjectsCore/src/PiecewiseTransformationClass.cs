/*
 * Declares a managed wrapper for a COM piecewise coordinate transformation that holds no managed
 * state; each extern InternalCall member is forwarded by the runtime to the COM object. The object
 * is set up with control points, either as IPoint arrays or as WKSPointZ struct arrays, and then
 * converts measures or points in a chosen direction. The transform methods come in four type
 * pairings, and the same set appears three times: public, explicit for IPiecewiseTransformation,
 * and explicit for ITransformation from the ESRI.ArcGIS.Geometry library, whose signatures use ref
 * scalars in place of arrays. The interface a caller holds decides which of these slots a call
 * reaches.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, and new instantiates the COM
    /// class with this Guid.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4212862A-ABCD-4EB2-A887-ED20732048D9"), TypeLibType((short) 2)]
    public class PiecewiseTransformationClass : PiecewiseTransformation, ITransformation, IPiecewiseTransformation
    {
        /// <summary>
        /// The two letters after the name follow the array element types: the first is the input
        /// type and the second the output type. So FF maps double[] to double[], and FI below maps
        /// double[] to int[]. SizeParamIndex=1 points at cMeasures, the zero-based second parameter
        /// after Direction, so with cMeasures = 3 the marshaler copies 3 elements of each array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// The point variants pass ref scalars, not marshaled arrays, so only the address of the
        /// first element crosses and cPoints is the only count the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// Only this variant marks inPoints as [In]; the other point variants leave their ref input
        /// without a direction attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// These explicit IPiecewiseTransformation members repeat the public signatures exactly, so
        /// a call through that interface uses its own slot with the same array marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPiecewiseTransformation.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// Here SizeParamIndex=1 refers to numPoints, because NaturalNeighbor is parameter 0. With
        /// numPoints = 4, four IPoint references are marshaled from each of FromPoints and
        /// ToPoints, so both arrays need at least that many entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints(bool NaturalNeighbor, [In] int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] ToPoints, [In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry identityLinks, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        /// <summary>
        /// Same setup as DefineFromControlPoints, but the points are passed as WKSPointZ structs
        /// rather than IPoint interface pointers, and the same numPoints sizes both arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void DefineFromControlPointsEx(bool NaturalNeighbor, [In] int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] ToPoints, [In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry identityLinks, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// Like the TransformMeasuresFF member just above it, the ESRI.ArcGIS.Geometry
        /// ITransformation versions take ref scalars without SizeParamIndex. Only cMeasures tells
        /// the COM side how many values follow the address passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
