// Written from its callers; GUID taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Because the class is ComImport with this Guid, constructing it with new asks COM to create
    /// the native object registered under that class ID, and every member below is an extern
    /// forwarder with no managed body. ClassInterfaceType.None keeps the runtime from generating a
    /// class interface, and every member is an explicit interface implementation. A caller has to
    /// hold the object as ITransformation or IAffineTransformation2D to call anything.
    /// </summary>
    [ComImport, Guid("6FA1A8D6-D264-11D2-9F29-00C04F6BDD7F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AffineTransformation2DClass : IAffineTransformation2D, ITransformation
    {
        /// <summary>
        /// The ITransformation forms take ref to a single element instead of an array. The caller
        /// passes the first element of a buffer holding cMeasures values, and the marshaller hands
        /// the native side its address. For example, cMeasures 3 needs a buffer of at least three
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        /// <summary>
        /// In the point forms, cPoints counts coordinate pairs, not doubles. cPoints 2 therefore
        /// reads four values from inPoints and writes four into outPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformPointsFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformPointsFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformPointsIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ITransformation.TransformPointsII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// These are the array forms of the same operations. The interface declares them with new,
        /// so they are separate members from the ITransformation ones above, and both sets need an
        /// extern entry here. Which set runs depends on the interface the caller casts to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformMeasuresII(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// For example, the points (1, 2) and (3, 4) are laid out as {1, 2, 3, 4}, and the call
        /// passes cPoints 2 with ref to element 0 of that array and of a four-element output array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// The property itself is extern. InternalCall sits on each accessor because get and set
        /// are separate native entries. The DispId repeats the interface's value so this member
        /// lines up with it.
        /// </summary>
        [DispId(1610743808)] extern ISpatialReference IAffineTransformation2D.SpatialReference
		{
			// The return and parameter attributes pass the spatial reference as a COM interface
			// pointer, so get hands back a reference to the native object rather than a managed
			// copy.
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.Reset();
        /// <summary>
        /// Both WKSPoint arrays are read only toward native code and must each hold at least
        /// numPoints entries, because that first parameter sets how many elements are marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(1)] extern void IAffineTransformation2D.DefineFromControlPointsEx(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] ToPoints);
        /// <summary>
        /// For example, numPoints 3 needs three from points and three matching to points. Any extra
        /// elements in longer arrays are not sent to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.DefineFromControlPoints(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
        /// <summary>
        /// Both results come back through out parameters that the native side fills, so the
        /// caller's prior values are never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.GetRMSError(out double fromError, out double toError);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.GetControlPointError(int i, out double fromError, out double toError);
        /// <summary>
        /// XScale, YScale, XTranslation, YTranslation and Rotation declare only a getter. Each is
        /// read from the native object on every access, not stored in this class.
        /// </summary>
        [DispId(1610743818)] extern double IAffineTransformation2D.XScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        [DispId(1610743819)] extern double IAffineTransformation2D.YScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        [DispId(1610743820)] extern double IAffineTransformation2D.XTranslation
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        [DispId(1610743821)] extern double IAffineTransformation2D.YTranslation
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        [DispId(1610743822)] extern double IAffineTransformation2D.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.Scale(double dx, double dy);
        /// <summary>
        /// MoveOrigin declares a setter and no getter. This class lists only
        /// IAffineTransformation2D and ITransformation, so no MoveOrigin_2 entry appears here.
        /// </summary>
        [DispId(1610743824)] extern IPoint IAffineTransformation2D.MoveOrigin
		{
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
        /// <summary>
        /// MoveVector, Move, Rotate and Scale take no result and return none. Any change they make
        /// lives in the native object and shows up through the getters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.Rotate(double da);
        /// <summary>
        /// The other transformation is passed as an interface pointer to a second native object.
        /// The call reads that object's state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);
        /// <summary>
        /// IsReflective is getter-only, like the scale and translation properties, and is evaluated
        /// by native code on each read.
        /// </summary>
        [DispId(1610743830)] extern bool IAffineTransformation2D.IsReflective
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
        /// <summary>
        /// The new spatial reference goes across as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern void IAffineTransformation2D.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
    }
}
