/*
 * Wraps a native COM Bezier segment so managed code can use it as a geometry, curve and segment.
 * The class holds no managed state: every member is an extern InternalCall, and the runtime
 * supplies its body by forwarding the call to the one underlying COM object. Calls made on the
 * class and calls made through any listed interface therefore read and change the same native
 * geometry. Read members come in two shapes: get_ methods and Return methods hand back an
 * interface reference, while Query methods write into an object the caller has already created.
 * Setters, Put methods and transforms change the shared native shape, so Length, Envelope and
 * endpoints read afterwards reflect them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	#pragma warning disable 1591

	[ComImport]
	[GuidAttribute("C8970BDC-B15B-11D1-A2D3-0000F8775FBF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BezierCurveClass : IBezierCurve, BezierCurve, IGeometry, ITransform2D, ICurve, ICurve2, ICurve3, ISegment, IConstructBezierCurve, IProximityOperator, ISupportErrorInfo, IClone, ISegmentM, ISegmentZ, ISegmentID
	{
		#region "Geometry"

		/// <summary>
		/// ComAliasName only records the type-library name of the enum and does not change
		/// marshaling: the value crosses as its underlying integer. Methods named get_ and set_ are
		/// the raw accessor form of COM properties, made public virtual so they can be called
		/// directly on the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		public virtual extern esriGeometryType get_GeometryType();

		/// <summary>
		/// No member here sets PreserveSig, so a failing HRESULT from the COM call is raised as an
		/// exception. Callers handle errors with try/catch; there is no status code to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		public virtual extern esriGeometryDimension get_Dimension();

		/// <summary>
		/// MarshalAs(UnmanagedType.Interface) passes the result as a COM interface pointer, which
		/// the runtime wraps for managed use. The spatial reference is held by the native geometry
		/// and is shared by every interface view of this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference();

		/// <summary>
		/// Attaching a spatial reference here relabels the coordinates without converting them. To
		/// convert the coordinates into another system, use Project.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SpatialReference([MarshalAs(UnmanagedType.Interface), In] ISpatialReference spatialRef);

		/// <summary>
		/// Reports whether the segment has no coordinates. After SetEmpty this reads true until
		/// coordinates are set again, for example through PutCoords or the endpoint setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();

		/// <summary>
		/// The caller must create the envelope first, because the bounding box is written into that
		/// object and no new one is returned. One envelope can therefore be reused across many
		/// segments. Use get_Envelope when a returned object is wanted instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface), In] IEnvelope outEnvelope);

		/// <summary>
		/// Returns the bounding box as an envelope reference rather than filling one supplied by
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Envelope();

		/// <summary>
		/// Unlike set_SpatialReference, this converts the coordinates into the given system. The
		/// curve should already carry a spatial reference, so the conversion has a source system to
		/// start from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		/// <summary>
		/// Snaps coordinates to the precision grid of the attached spatial reference, so the result
		/// depends on which reference was set before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SnapToSpatialReference();

		/// <summary>
		/// Normalizes longitudes for geographic coordinates. GeoNormalizeFromLongitude takes the
		/// longitude that the normalized range is built around, as a double in the units of the
		/// geographic system.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeoNormalizeFromLongitude([In] double Longitude);

		#endregion

		#region "Curve"

		/// <summary>
		/// This is the length along the curve, not the straight chord between the endpoints.
		/// Distances passed with asRatio true are fractions of this value. Example: with a length
		/// of 8, a ratio of 0.25 means 2 units from the start.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_Length();

		/// <summary>
		/// Returns the start endpoint as a point reference. QueryFromPoint does the same job by
		/// filling a point the caller has already made.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint get_FromPoint();

		/// <summary>
		/// Replacing the start endpoint changes the native shape, so Length, Envelope and distances
		/// along the curve change with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FromPoint([MarshalAs(UnmanagedType.Interface), In] IPoint from);

		/// <summary>
		/// Writes the start coordinates into the point the caller passes, which must already exist.
		/// This lets one point object be reused across repeated queries instead of receiving a new
		/// reference each time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface), In] IPoint from);

		/// <summary>
		/// End-point counterpart of get_FromPoint. The end point is where distance along the curve
		/// reaches Length, or 1 when asRatio is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint get_ToPoint();

		/// <summary>
		/// Replacing the end point reshapes the curve in the same way set_FromPoint does for the
		/// start.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ToPoint([MarshalAs(UnmanagedType.Interface), In] IPoint to);

		/// <summary>
		/// Fills a caller-created point with the end coordinates, mirroring QueryFromPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface), In] IPoint to);

		/// <summary>
		/// Extension selects whether the curve is treated as extended past its endpoints when the
		/// distance falls outside it. With asRatio true, DistanceAlongCurve is a fraction of
		/// Length. Example: length 10 and distance 0.3 as a ratio gives the point 3 units from the
		/// start. The result goes into outPoint, which the caller creates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoint([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint);

		/// <summary>
		/// Finds the point on the curve nearest to inPoint and writes it into outPoint. The three
		/// ref arguments come back holding the distance along the curve (a fraction of Length when
		/// asRatio is true), the distance from the curve, and which side of the curve inPoint lies
		/// on. C# requires them to be initialized before the call even though they are outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPointAndDistance([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

		/// <summary>
		/// Locates the point the same way QueryPoint does, then writes into the caller's line a
		/// tangent starting there, with the given Length. Example: distance 0.5 as a ratio and
		/// Length 2 yields a tangent line of length 2 starting at the midpoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTangent([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine tangent);

		/// <summary>
		/// Works like QueryTangent but writes a line perpendicular to the curve at that point. The
		/// sign of Length chooses the side of the curve the normal points to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNormal([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine Normal);

		/// <summary>
		/// outSubcurve receives a new curve covering the range between the two distances. Example:
		/// from 0.25 to 0.75 with asRatio true returns the middle half of the segment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSubcurve([In] double fromDistance, [In] double toDistance, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);

		/// <summary>
		/// Swaps the start and end, so distances are then measured from the other end. Example: a
		/// point at ratio 0.25 before reversal sits at ratio 0.75 afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReverseOrientation();

		/// <summary>
		/// True when the start and end points coincide.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsClosed();

		#endregion

		#region "Bezier curve"

		/// <summary>
		/// The array carries no Out marker, so it is marshaled inward only. The native side can
		/// fill the point objects already in the array but cannot place new references into it, so
		/// pass an array of created points. SizeConst sets four elements, matching the four control
		/// points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCoords([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 4)] IPoint[] controlPoints);

		/// <summary>
		/// SizeParamIndex = 0 ties the marshaled array length to numPoints. numPoints should
		/// therefore equal the number of control points the array holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCoords([In] int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] controlPoints);

		/// <summary>
		/// WKSPoint is a plain struct, so this reads coordinates without creating point COM
		/// objects. Because the array is marked Out, the values written natively are copied back
		/// into it. FRestricted hides the member from macro-language clients of the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryWKSCoords([Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 4), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] controlPoints);

		/// <summary>
		/// Struct counterpart of PutCoords, which avoids creating point objects. Four WKSPoint
		/// values are expected here, as SizeConst fixes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void PutWKSCoords([In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 4), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] controlPoints);

		/// <summary>
		/// Index selects one control point, in the same order QueryCoords returns them. The
		/// coordinates are written into the caller's point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCoord([In] int Index, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint controlPoint);

		/// <summary>
		/// Replaces one control point. Unlike set_FromPoint, this can also move the inner control
		/// points that shape the curve between its endpoints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCoord([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPoint controlPoint);

		/// <summary>
		/// Returns the polynomial degree the native curve reports for itself, as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Degree();

		/// <summary>
		/// Writes the start tangent into the caller's point and returns the flag through the ref
		/// bool. C# requires the flag to be initialized before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryChordLengthTangentAtFrom([MarshalAs(UnmanagedType.Interface), In] IPoint tangent, [In, Out] ref bool setByUser);

		/// <summary>
		/// End-point counterpart of QueryChordLengthTangentAtFrom, with the same filled point and
		/// ref flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryChordLengthTangentAtTo([MarshalAs(UnmanagedType.Interface), In] IPoint tangent, [In, Out] ref bool setByUser);

		/// <summary>
		/// Stores a start tangent and its flag. QueryChordLengthTangentAtFrom reads the pair back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChordLengthTangentAtFrom([MarshalAs(UnmanagedType.Interface), In] IPoint tangent, [In] bool setByUser);

		/// <summary>
		/// Stores the end tangent and flag that QueryChordLengthTangentAtTo reads back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChordLengthTangentAtTo([MarshalAs(UnmanagedType.Interface), In] IPoint tangent, [In] bool setByUser);

		/// <summary>
		/// Writes the inflection point into the point the caller supplies, which must already
		/// exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryInflectionPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint inflectionPoint);

		#endregion

		#region "IGeometry members"
		/// <summary>
		/// Explicit IGeometry members bind that interface's slots to their own extern entries. They
		/// are reachable only through an IGeometry-typed reference and not on a BezierCurveClass
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.QueryEnvelope([MarshalAs(UnmanagedType.Interface), In, Out] IEnvelope outEnvelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeometry.GeoNormalizeFromLongitude([In] double Longitude);
		#endregion

		#region "ITransform2D members"
		/// <summary>
		/// Shifts every coordinate by the same offset. Example: Move(2, -1) moves each control
		/// point 2 units in x and -1 in y, so the curve keeps its shape and only changes position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] double dx, [In] double dy);

		/// <summary>
		/// Moves the curve by the vector from the line's start to its end, so a line running from
		/// (0,0) to (3,4) shifts the curve by 3 in x and 4 in y.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface), In] ILine v);

		/// <summary>
		/// Scales distances from Origin by sx in x and sy in y. Example: with origin (0,0), sx = 2
		/// and sy = 1, a control point at (3,5) moves to (6,5).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface), In] IPoint Origin, [In] double sx, [In] double sy);

		/// <summary>
		/// RotationAngle is in radians, with positive values turning counterclockwise about Origin.
		/// Example: π/2 about (0,0) takes (1,0) to (0,1).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] IPoint Origin, [In] double RotationAngle);

		/// <summary>
		/// Applies the given transformation to the coordinates. Direction chooses whether it runs
		/// forward or in reverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection"), In] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transformation);
		#endregion

		#region "ICurve members"
		/// <summary>
		/// ICurve repeats the geometry members as properties. Each is bound explicitly so that
		/// calls through an ICurve reference reach the same native object as the public get_
		/// methods.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType ICurve.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension ICurve.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		/// <summary>
		/// Both accessors pass the spatial reference as a COM interface pointer. Setting it through
		/// this view changes the same stored reference that get_SpatialReference reads.
		/// </summary>
		extern ISpatialReference ICurve.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ICurve.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface), In, Out] IEnvelope outEnvelope);

		extern IEnvelope ICurve.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.GeoNormalizeFromLongitude([In] double Longitude);

		/// <summary>
		/// Explicit ICurve forms of the endpoint queries. They fill caller-created points just like
		/// the public QueryFromPoint and QueryToPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint from);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryToPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryPoint([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryPointAndDistance([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryTangent([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine tangent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryNormal([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine Normal);

		/// <summary>
		/// GetSubcurve through ICurve returns its new curve in the out parameter, in the same way
		/// as the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.GetSubcurve([In] double fromDistance, [In] double toDistance, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.ReverseOrientation();
		#endregion

		#region "ICurve2 members"
		/// <summary>
		/// ICurve2 repeats the ICurve members and adds Length, FromPoint, ToPoint and IsClosed as
		/// properties. Each is bound explicitly to its own slot.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType ICurve2.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension ICurve2.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		extern ISpatialReference ICurve2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ICurve2.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryEnvelope([MarshalAs(UnmanagedType.Interface), In, Out] IEnvelope outEnvelope);

		extern IEnvelope ICurve2.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.GeoNormalizeFromLongitude([In] double Longitude);

		/// <summary>
		/// Through ICurve2, Length is a read-only property. It gives the same value as get_Length
		/// because both read the one native object.
		/// </summary>
		extern double ICurve2.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Through ICurve2, FromPoint is a settable property. Setting it reshapes the curve just as
		/// set_FromPoint does.
		/// </summary>
		extern IPoint ICurve2.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryFromPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint from);

		extern IPoint ICurve2.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryToPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryPoint([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryPointAndDistance([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryTangent([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine tangent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.QueryNormal([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine Normal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.GetSubcurve([In] double fromDistance, [In] double toDistance, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve2.ReverseOrientation();

		extern bool ICurve2.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Sets both endpoints in one call, so there is no intermediate state where only one
		/// endpoint has moved. ICurve3 binds its own explicit PutCoordsEx to the same native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCoordsEx([MarshalAs(UnmanagedType.Interface), In] IPoint from, [MarshalAs(UnmanagedType.Interface), In] IPoint to);
		#endregion

		#region "ICurve3 members"
		/// <summary>
		/// ICurve3 repeats the ICurve2 surface explicitly and adds QueryPointsAndDistances.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType ICurve3.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension ICurve3.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		extern ISpatialReference ICurve3.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ICurve3.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryEnvelope([MarshalAs(UnmanagedType.Interface), In, Out] IEnvelope outEnvelope);

		extern IEnvelope ICurve3.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.GeoNormalizeFromLongitude([In] double Longitude);

		extern double ICurve3.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IPoint ICurve3.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryFromPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint from);

		extern IPoint ICurve3.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryToPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryPoint([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryPointAndDistance([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryTangent([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine tangent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.QueryNormal([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine Normal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.GetSubcurve([In] double fromDistance, [In] double toDistance, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.ReverseOrientation();

		extern bool ICurve3.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve3.PutCoordsEx([MarshalAs(UnmanagedType.Interface), In] IPoint from, [MarshalAs(UnmanagedType.Interface), In] IPoint to);

		/// <summary>
		/// Collects the points on the curve that lie within searchRadius of inPoint and returns
		/// them through the enumerator in the out parameter. distanceFromCurve is passed by ref, so
		/// it must be initialized before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPointsAndDistances([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double searchRadius, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, ref double distanceFromCurve, [MarshalAs(UnmanagedType.Interface), Out] out IEnumPointAndDistance pointsAndDistances);
		#endregion

		#region "ISegment members"
		/// <summary>
		/// ISegment again repeats the geometry and curve members explicitly, then adds the
		/// segment-level operations that follow.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType ISegment.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension ISegment.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		extern ISpatialReference ISegment.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ISegment.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryEnvelope([MarshalAs(UnmanagedType.Interface), In, Out] IEnvelope outEnvelope);

		extern IEnvelope ISegment.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.GeoNormalizeFromLongitude([In] double Longitude);

		extern double ISegment.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IPoint ISegment.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryFromPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint from);

		extern IPoint ISegment.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryToPoint([MarshalAs(UnmanagedType.Interface), In, Out] IPoint to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryPoint([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryPointAndDistance([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In] IPoint inPoint, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryTangent([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine tangent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.QueryNormal([In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [In] double DistanceAlongCurve, [In] bool asRatio, [In] double Length, [MarshalAs(UnmanagedType.Interface), In, Out] ILine Normal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.GetSubcurve([In] double fromDistance, [In] double toDistance, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISegment.ReverseOrientation();

		extern bool ISegment.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The two flags choose whether attribute values, attribute awareness, or both are read
		/// into the endpoint structs. Both structs are passed by ref and are overwritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryAttributes([In] bool getAttributes, [In] bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);

		/// <summary>
		/// Mirror of QueryAttributes: the two flags choose which parts of the endpoint structs are
		/// written onto the segment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void PutAttributes([In] bool PutAttributes, [In] bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);

		/// <summary>
		/// attributeType selects the attribute kind, and both out flags report whether the start
		/// and end carry it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void HasVertexAttributes([In] esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);

		/// <summary>
		/// Returns an int computed from the chosen attribute kind and the given value, leaving the
		/// segment unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern int VertexAttributeOn([In] esriGeometryAttributes attributeType, [In] double attributeValue);

		/// <summary>
		/// Reads the chosen attribute at the start and end into the two out doubles.
		/// PutVertexAttributes writes the same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryVertexAttributes([In] esriGeometryAttributes attributeType, [Out] out double fromAttribute, [Out] out double toAttribute);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void PutVertexAttributes([In] esriGeometryAttributes attributeType, [In] double fromAttribute, [In] double toAttribute);

		/// <summary>
		/// Returns the chosen attribute's value at a distance along the segment. With asRatio true,
		/// the distance is a fraction of Length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetVertexAttributeAtDistance([In] esriGeometryAttributes attributeType, [In] double Distance, [In] bool asRatio);

		/// <summary>
		/// Inverse of GetVertexAttributeAtDistance: it takes an attribute value and returns the
		/// distance where it occurs, as a fraction when asRatio is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetDistanceAtVertexAttribute([In] esriGeometryAttributes attributeType, [In] double attributeValue, [In] bool asRatio);

		/// <summary>
		/// Splits at the place where the chosen attribute reaches attributeValue. The two pieces
		/// come back through the out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SplitAtVertexAttribute([In] esriGeometryAttributes attributeType, [In] double attributeValue, [MarshalAs(UnmanagedType.Interface), Out] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface), Out] out ISegment toSegment);

		/// <summary>
		/// outPoints is passed by ref and receives the points where the attribute takes
		/// attributeValue. LateralOffset moves each result sideways from the curve.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetPointsAtVertexAttribute([In] esriGeometryAttributes attributeType, [In] double attributeValue, [In] double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);

		/// <summary>
		/// Returns in outSegment the part of the segment lying between the two attribute values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetSubSegmentBetweenVertexAttributes([In] esriGeometryAttributes attributeType, [In] double fromAttribute, [In] double toAttribute, [MarshalAs(UnmanagedType.Interface), Out] out ISegment outSegment);

		/// <summary>
		/// Writes the interpolated attribute values for the given distance into atPoint, which the
		/// caller creates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void InterpolateVertexAttributes([In] double distanceAlongSegment, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface), In] IPoint atPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface), In] ISegment toSegment);

		/// <summary>
		/// Returns the curvature at the given distance through the ref double. The direction is
		/// written into the caller's unitVector line.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCurvature([In] double DistanceAlongCurve, [In] bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface), In] ILine unitVector);

		/// <summary>
		/// Compares this segment's direction with otherSegment and returns the turn as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface), In] ISegment otherSegment);

		/// <summary>
		/// The ref doubles refer to caller storage that receives intersection parameters and
		/// envelope distances. numIntersections travels both ways, and outcode is an output only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface), In] IEnvelope intersectionEnvelope, [In] bool boundaryOverlap, [In, Out] ref double segmentParams, [In, Out] ref double envelopeDistances, [In, Out] ref int numIntersections, [Out] out int outcode);

		/// <summary>
		/// Returns through the out double the area correction this curved segment contributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryAreaCorrection([Out] out double areaCorrection);

		/// <summary>
		/// All three ref values come back updated with the weighted centroid and area contribution,
		/// so initialize them before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);

		/// <summary>
		/// Fills the struct passed by ref with the bounding box, so no envelope COM object is
		/// created.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope Envelope);

		/// <summary>
		/// Returns a crossing count as an int. The out flag reports whether p lies on the curve
		/// itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern int HorizontalIntersectionCount([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p, out bool pointOnLine);

		/// <summary>
		/// Splits at one distance into two segments returned through the ref parameters. Example: a
		/// distance of 0.4 with asRatio true yields pieces holding 40% and 60% of Length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAtDistance([In] double distances, [In] bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);

		/// <summary>
		/// Splits into pieces of the given Length, beginning after Offset. numSplitSegments travels
		/// in both directions with the count, and splitSegments refers to the caller's storage for
		/// the pieces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitDivideLength([In] double Offset, [In] double Length, [In] bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface), In, Out] ref ISegment splitSegments);

		/// <summary>
		/// Approximates the curve with straight lines, controlled by numNewSegments and
		/// maxDeviation. numSegments comes back with how many lines were written into the caller's
		/// storage behind segments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Densify([In] int numNewSegments, [In] double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface), In, Out] ref ILine segments);

		/// <summary>
		/// Measures how far the curve between two arc distances strays from the base line. The
		/// largest offset, where along the arc it occurs, and the farthest point come back through
		/// the ref arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void MaxDistanceFromLine([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseTo, [In] double minOffset, [In] double fromArcDistance, [In] double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint farPoint);

		/// <summary>
		/// Converts an absolute distance into a fraction of Length. Example: a distance of 3 on a
		/// curve of length 12 comes back as 0.25.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);

		/// <summary>
		/// Struct form of QueryFromPoint: it writes the start coordinates into the caller's
		/// WKSPoint without creating a point object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryWKSFromPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);

		/// <summary>
		/// Struct form of QueryToPoint, filling the caller's WKSPoint with the end coordinates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryWKSToPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);

		/// <summary>
		/// Shifts the geometry using splitLongitude, a longitude given in the units of the
		/// geographic system.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeographicShift([In] double splitLongitude);

		/// <summary>
		/// Writes the start tangent and the end tangent into two lines the caller has already
		/// created.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructTangentsAtEndpoints([MarshalAs(UnmanagedType.Interface), In] ILine pTangentAtFrom, [MarshalAs(UnmanagedType.Interface), In] ILine pTangentAtTo);

		/// <summary>
		/// Writes the nearest point on the curve to p into the caller's point. Extension decides
		/// whether the curve may be treated as extended past its ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface), In] IPoint p, [In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface), In, Out] IPoint nearest);

		/// <summary>
		/// Same search as QueryNearestPoint, but the result comes back as a point reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface), In] IPoint p, [In, ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension);

		/// <summary>
		/// Returns the shortest distance from this curve to another geometry. The value is zero
		/// when the two touch or overlap.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface), In] IGeometry other);

		/// <summary>
		/// Without PreserveSig, only failure HRESULTs raise exceptions. The success codes that
		/// distinguish supported from unsupported interfaces both return normally here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// Returns another native object as IClone. Cast it to the geometry interfaces to use it as
		/// a curve.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Overwrites this object's geometry with the state of src. IsEqual and IsIdentical then
		/// compare it against other objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);

		/// <summary>
		/// Returns the M values at the start and end through the two out doubles. SetMs writes the
		/// same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMs([Out] out double fromM, [Out] out double toM);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMs([In] double fromM, [In] double toM);

		/// <summary>
		/// Returns the Z values at the start and end. SetZs writes them in the same order: start
		/// first, then end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetZs([Out] out double fromZ, [Out] out double toZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetZs([In] double fromZ, [In] double toZ);

		/// <summary>
		/// Returns the integer IDs at the start and end, and SetIDs writes them. The order is start
		/// first, then end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIDs([Out] out int fromID, [Out] out int toID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetIDs([In] int fromID, [In] int toID);
		#endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern double global::ESRI.ArcGIS.Geometry.ICurve.Length { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These property accessors are bound explicitly, so each is reachable only through a
        /// reference typed as that ESRI.ArcGIS.Geometry interface. They still act on the same
        /// native object as the members above.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.ICurve.IsClosed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Setting FromPoint through this interface view reshapes the curve in the same way
        /// set_FromPoint does.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Envelope through this view returns a reference, like get_Envelope, rather than filling a
        /// caller's object.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Getting or setting SpatialReference through this view uses the same stored reference as
        /// get_SpatialReference and set_SpatialReference.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
