/*
 * Exposes a native COM object for a two-dimensional affine transformation to .NET. Every member is
 * an extern InternalCall stub, so the runtime forwards each call to the native instance created
 * from the class Guid, and no state is kept on the managed side. The public virtual members and
 * the explicit IAffineTransformation2D, IAffineTransformation2D2 and IAffineTransformation2D3
 * implementations have matching signatures and all reach that same native instance, so a change
 * made through one interface reference shows through the others. Because no managed state exists,
 * any order of calls the transform needs is enforced by the native object. No member uses
 * PreserveSig, so a failing HRESULT from any call is raised as an exception instead of being
 * returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// With ComImport and the Guid, constructing this class creates the native object through COM.
	/// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
	/// only the listed interfaces. FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6FA1A8D6-D264-11D2-9F29-00C04F6BDD7F")]
	public class AffineTransformation2DClass : AffineTransformation2D, ITransformation, IAffineTransformation2D, IAffineTransformation2D2, IAffineTransformation2D3, IClone, ISupportErrorInfo, IZShift
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		/// <summary>
		/// Reads double measures and writes int ones, so the native side performs the conversion to
		/// integers. The cMeasures length rule covers both arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// The mirror of TransformMeasuresFI, reading int measures and writing doubles. cMeasures
		/// again sizes both arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		/// <summary>
		/// Both arrays are int. Allocate outMeasures with at least cMeasures entries before the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// The point variants take a single ref double instead of an array, so the native method
		/// receives the address of that one element. To pass a buffer, hand in its first element
		/// (ref buffer[0]); cPoints then tells the native side how far past that address to read
		/// and write. There is no SizeParamIndex, so nothing on the managed side checks the buffer
		/// length against cPoints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		/// <summary>
		/// [In] marks inPoints as input only. outPoints keeps plain ref behaviour and receives the
		/// int results. The same first-element addressing and cPoints rule apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		/// <summary>
		/// Reads int coordinates from inPoints and writes doubles to outPoints, using the address
		/// of the first element of each buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		/// <summary>
		/// Both buffers are int and are addressed through their first elements, with cPoints giving
		/// the extent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		/// <summary>
		/// This explicit implementation is reached only through an IAffineTransformation2D
		/// reference and targets the same native instance as the public TransformMeasuresFF. Its
		/// signature has to stay identical to the interface declaration, or the class no longer
		/// implements that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// Uses the same first-element addressing as the public TransformPointsFF. The native
		/// method sees only the address and cPoints, never a managed array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		/// <summary>
		/// The getter and setter both marshal the spatial reference as a COM interface pointer. The
		/// getter therefore returns a runtime callable wrapper around the native object.
		/// </summary>
		public virtual extern ISpatialReference SpatialReference {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Takes no arguments and returns nothing. Any state it resets lives only in the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		/// <summary>
		/// FRestricted hides this member from type-library clients that honour the flag, such as
		/// scripting hosts. SizeParamIndex=0 makes numPoints the length of both WKSPoint arrays:
		/// with numPoints = 3, three entries of each array are marshaled, so neither array may be
		/// shorter. [In] means nothing is copied back into the arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void DefineFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
		/// <summary>
		/// Same shape as DefineFromControlPointsEx, but each element is an IPoint marshaled as a
		/// COM interface pointer rather than a WKSPoint struct. numPoints still sizes both arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		/// <summary>
		/// Both envelopes cross as COM interface pointers. The call returns nothing, so its effect
		/// shows only in the native object's later state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
		/// <summary>
		/// Adds a third envelope, outFrom, plus three flags. The bool flags use the default COM
		/// interop marshaling for bool, which is VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
		/// <summary>
		/// The line goes across as an ILine interface pointer, and the call has no return value to
		/// check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
		/// <summary>
		/// Both values are written by the native call through out parameters, so the caller does
		/// not need to initialize them. Nothing is computed on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRMSError(out double fromError, out double toError);
		/// <summary>
		/// i is passed unchanged to the native side to select the control point. If the native call
		/// fails for a given index, its HRESULT is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetControlPointError(int i, out double fromError, out double toError);
		/// <summary>
		/// None of the five values XScale, YScale, XTranslation, YTranslation and Rotation has a
		/// setter in this class. Each getter simply reads the value held by the native object.
		/// </summary>
		public virtual extern double XScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern double YScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern double XTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern double YTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern double Rotation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Takes separate factors for x and y and returns nothing, so read XScale and YScale
		/// afterwards to see the stored values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale(double dx, double dy);
		/// <summary>
		/// MoveOrigin is set-only in this view. Reading the origin back goes through MoveOrigin_2.
		/// </summary>
		public virtual extern IPoint MoveOrigin {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The movement vector is passed as an ILine interface pointer, unlike Move, which takes
		/// its offsets as two doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);
		/// <summary>
		/// The single angle da is passed to the native object unchanged. No unit conversion happens
		/// on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate(double da);
		/// <summary>
		/// The argument type is IAffineTransformation2D, so another instance of this class can be
		/// passed through that interface. PreMultiply below takes the same kind of argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);
		/// <summary>
		/// A read-only flag computed by the native object and marshaled back as bool.
		/// </summary>
		public virtual extern bool IsReflective {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The new spatial reference is passed as a COM interface pointer, and the call returns
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
		/// <summary>
		/// Starts the IAffineTransformation2D2 block. Its members repeat the public signatures one
		/// for one and are reached only through an IAffineTransformation2D2 reference, yet they act
		/// on the same native instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		/// <summary>
		/// The explicit IAffineTransformation2D2 spatial reference property marshals its value as
		/// an interface pointer in both directions, just like the public property.
		/// </summary>
		extern ISpatialReference IAffineTransformation2D2.SpatialReference {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.Reset();
		/// <summary>
		/// Keeps the FRestricted flag and the numPoints sizing of both arrays from the public
		/// member, so the same length rule applies here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void IAffineTransformation2D2.DefineFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.DefineFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.GetRMSError(out double fromError, out double toError);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.GetControlPointError(int i, out double fromError, out double toError);
		extern double IAffineTransformation2D2.XScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D2.YScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D2.XTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D2.YTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D2.Rotation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.Scale(double dx, double dy);
		/// <summary>
		/// Set-only through IAffineTransformation2D2 as well, so this interface gives no way to
		/// read the origin.
		/// </summary>
		extern IPoint IAffineTransformation2D2.MoveOrigin {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.Rotate(double da);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);
		extern bool IAffineTransformation2D2.IsReflective {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
		/// <summary>
		/// Starts the IAffineTransformation2D3 block, another set of explicit implementations with
		/// matching signatures that reach the same native instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// Follows the same first-element addressing as the other TransformPointsFF declarations:
		/// pass ref buffer[0] and let cPoints set the extent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
		extern ISpatialReference IAffineTransformation2D3.SpatialReference {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void IAffineTransformation2D3.DefineFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.DefineFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.GetRMSError(out double fromError, out double toError);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.GetControlPointError(int i, out double fromError, out double toError);
		extern double IAffineTransformation2D3.XScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D3.YScale {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D3.XTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D3.YTranslation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double IAffineTransformation2D3.Rotation {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.Scale(double dx, double dy);
		/// <summary>
		/// Set-only through this interface too. The public MoveOrigin_2 getter is the readable
		/// counterpart.
		/// </summary>
		extern IPoint IAffineTransformation2D3.MoveOrigin {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.Rotate(double da);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);
		extern bool IAffineTransformation2D3.IsReflective {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAffineTransformation2D3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
		/// <summary>
		/// A public get-only property that returns the origin as an IPoint interface pointer,
		/// wrapped for managed callers.
		/// </summary>
		public virtual extern IPoint MoveOrigin_2 {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Takes the same inputs as DefineFromControlPointsEx: WKSPoint arrays sized by numPoints
		/// through SizeParamIndex=0, passed as input only, and hidden by FRestricted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void DefineConformalFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
		/// <summary>
		/// The IPoint form, with every element marshaled as an interface pointer and numPoints
		/// sizing both arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineConformalFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		/// <summary>
		/// params is marshaled with SizeConst=6, so pass an array of six doubles. Direction is
		/// handed to the native side alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLinearCoefficients([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=6)] double[] @params);
		/// <summary>
		/// Takes the same six-element array as QueryLinearCoefficients, so a coefficient array read
		/// with a given Direction has the shape this method accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLinearCoefficients([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=6)] double[] @params);
		/// <summary>
		/// The result comes back as an IClone interface pointer, so cast it to the interface you
		/// need before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		/// <summary>
		/// src is marshaled as input only. Whatever the native Assign copies out of it, nothing is
		/// written back to the managed reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
		/// <summary>
		/// Returns the native comparison result as bool. IsIdentical below has the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		/// <summary>
		/// Declared void without PreserveSig, so a failing HRESULT is raised as an exception and
		/// any success code is discarded. The call therefore gives no value to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// Both values go to the native object as plain doubles. GetZShift returns a pair of the
		/// same shape through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutZShift(double zOrigin, double zOffset);
		/// <summary>
		/// Both results are written through out parameters, so the caller does not need to
		/// initialize them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetZShift(out double zOrigin, out double zOffset);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These ITransformation members come from the ESRI.ArcGIS.Geometry namespace and take ref
        /// scalars instead of arrays. Measures are therefore passed by the address of their first
        /// element, with cMeasures as the extent and no managed-side length check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        /// <summary>
        /// Reads int measures and writes doubles through the two ref addresses, with cMeasures
        /// giving how many elements follow each address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        /// <summary>
        /// Both ref parameters are int, and they use the same first-element addressing and
        /// cMeasures extent as the two members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
	}
}
