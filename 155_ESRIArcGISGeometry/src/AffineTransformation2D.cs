/*
 * Declares managed views of two native COM interfaces for a 2D affine transformation, so managed
 * code can call into the native geometry engine through them. Calls go through the object's
 * vtable, so each interface lists its members in slot order: the inherited ITransformation members
 * first, then the affine-specific ones. The second interface adds one getter after all of those.
 * The members fall into three groups: calls that define or change the transformation, read-only
 * queries of its parameters and fit errors, and the inherited point and measure transform calls.
 */
namespace ESRI.ArcGIS.Geometry
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid must equal the native interface identifier, because casting a COM object to this
	/// type queries for it. InterfaceIsIUnknown makes calls bind by vtable position rather than by
	/// name.
	/// </summary>
	[Guid("d12f81b4-d263-11d2-9f29-00c04f6bdd7f")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAffineTransformation2D : ITransformation
	{
		/// <summary>
		/// Inherited members are redeclared with new because an imported IUnknown interface must
		/// spell out every inherited slot in order. Dropping or reordering one would send every
		/// later call to the wrong native method. SizeParamIndex=1 makes the marshaler take each
		/// array's length from cMeasures, so both arrays must hold at least cMeasures elements.
		/// </summary>
		new void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		new void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		new void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		new void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		/// <summary>
		/// Passing the first element by ref hands the native side a pointer to the start of the
		/// caller's buffer. Nothing here tells the marshaler its length, so both the input and
		/// output element must belong to arrays large enough for cPoints points.
		/// </summary>
		new void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		new void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		new void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		new void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

		/// <summary>
		/// DispIds identify members for late-bound calls. IAffineTransformation2D2 repeats these
		/// same values, so both interfaces expose a member under one identifier.
		/// </summary>
		[DispId(1610743808)]
		new ISpatialReference SpatialReference
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Reset is the last inherited slot; the members after it are the affine-specific slots.
		/// </summary>
		new void Reset();
		/// <summary>
		/// DefineFromControlPointsEx takes plain WKSPoint structs, while DefineFromControlPoints
		/// takes IPoint objects. In both, SizeParamIndex=0 ties each array's marshaled length to
		/// numPoints, so numPoints must not exceed either array's length.
		/// </summary>
		[TypeLibFunc(1)]
		void DefineFromControlPointsEx(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] ToPoints);
		void DefineFromControlPoints(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		void DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
		void DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
		void DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
		/// <summary>
		/// Both error queries return their results through out parameters, one value measured in
		/// the from space and one in the to space.
		/// </summary>
		void GetRMSError(out double fromError, out double toError);
		void GetControlPointError(int i, out double fromError, out double toError);

		/// <summary>
		/// XScale, YScale, XTranslation, YTranslation and Rotation have no setters, so they can be
		/// changed only through the interface's methods.
		/// </summary>
		[DispId(1610743818)]
		double XScale
		{
			get;
		}

		[DispId(1610743819)]
		double YScale
		{
			get;
		}

		[DispId(1610743820)]
		double XTranslation
		{
			get;
		}

		[DispId(1610743821)]
		double YTranslation
		{
			get;
		}

		[DispId(1610743822)]
		double Rotation
		{
			get;
		}

		void Scale(double dx, double dy);

		/// <summary>
		/// MoveOrigin has only a setter in this interface. The second interface appends
		/// MoveOrigin_2 as a separate get-only slot instead of changing this one.
		/// </summary>
		[DispId(1610743824)]
		IPoint MoveOrigin
		{
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
		void Move(double dx, double dy);
		void Rotate(double da);
		/// <summary>
		/// Both multiply calls accept any object exposing IAffineTransformation2D, which includes
		/// one held as IAffineTransformation2D2.
		/// </summary>
		void PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
		void PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);

		[DispId(1610743830)]
		bool IsReflective
		{
			get;
		}

		void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
	}

	/// <summary>
	/// Extends the first interface by one readable property. Every base slot is redeclared in the
	/// same order and with the same DispIds, so the added getter lands after them.
	/// </summary>
	[Guid("8bedce87-6cee-4e7b-9d17-73b3562e9ae6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAffineTransformation2D2 : IAffineTransformation2D
	{
		/// <summary>
		/// As in the base interface, these redeclarations mirror ITransformation's slots in order,
		/// and SizeParamIndex=1 again binds the array lengths to cMeasures.
		/// </summary>
		new void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		new void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		new void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
		new void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
		new void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
		new void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		new void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
		new void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

		[DispId(1610743808)]
		new ISpatialReference SpatialReference
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		new void Reset();
		/// <summary>
		/// These definition methods match the base signatures exactly, including the
		/// SizeParamIndex=0 link to numPoints; any difference would break the vtable match.
		/// </summary>
		[TypeLibFunc(1)]
		new void DefineFromControlPointsEx(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] ToPoints);
		new void DefineFromControlPoints(int numPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
		new void DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
		new void DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
		new void DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
		new void GetRMSError(out double fromError, out double toError);
		new void GetControlPointError(int i, out double fromError, out double toError);

		[DispId(1610743818)]
		new double XScale
		{
			get;
		}

		[DispId(1610743819)]
		new double YScale
		{
			get;
		}

		[DispId(1610743820)]
		new double XTranslation
		{
			get;
		}

		[DispId(1610743821)]
		new double YTranslation
		{
			get;
		}

		[DispId(1610743822)]
		new double Rotation
		{
			get;
		}

		new void Scale(double dx, double dy);

		[DispId(1610743824)]
		new IPoint MoveOrigin
		{
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		new void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
		new void Move(double dx, double dy);
		new void Rotate(double da);
		new void PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
		new void PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);

		[DispId(1610743830)]
		new bool IsReflective
		{
			get;
		}

		/// <summary>
		/// Project is the last inherited slot, so anything appended must come after it.
		/// </summary>
		new void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);

		/// <summary>
		/// MoveOrigin_2 is the only member not inherited from IAffineTransformation2D. It is a
		/// get-only IPoint marshaled as an interface pointer.
		/// </summary>
		[DispId(1610809344)]
		IPoint MoveOrigin_2
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
