/*
 * Wraps a native COM ring geometry object in a managed class. Every member is an extern stub
 * marked for the runtime, so each call is forwarded through COM interop to the native object and
 * no logic runs in managed code. The parameter attributes control the marshaler: interface
 * references travel as COM interface pointers, optional values travel as VARIANTs, and point or
 * segment arrays travel as native arrays whose element count is named by another parameter. Many
 * members appear twice, once as a public stub and once as an explicit implementation for ICurve,
 * IPath, IRing or IRing2, so the stub that runs depends on the static type of the reference used
 * for the call. All state lives in the one native object behind the wrapper, so a change made
 * through one interface shows through the others. None of the stubs preserves the signature, so a
 * failing HRESULT reaches the caller as a .NET exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
	/// <summary>
	/// Because of ComImport and this Guid, new RingClass() asks COM to create the native object
	/// registered under that class identifier instead of running a managed constructor.
	/// ClassInterfaceType.None means no class interface is generated, so COM clients see the object
	/// only through the interfaces listed. FCanCreate records that the type library allows
	/// instances to be created. The class declares no fields, so the runtime callable wrapper and
	/// its native object are the only state.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComImport]
	[Guid("B9BC6BCE-7891-11D0-82F4-0000F8034032")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RingClass : Ring, IPointCollection, IGeometry, ISegmentCollection, IArea, ICurve, IPath, IRing, IRing2, IConstructPath, ISupportErrorInfo, IClone, ITransform2D, ITransform3D
	{
		/// <summary>
		/// before and after are optional VARIANTs (MarshalAs Struct). A C# caller that leaves them
		/// out passes Type.Missing. Because they are ref, anything the native side writes into them
		/// is copied back to the caller's variables. inPoint crosses as an interface pointer to the
		/// caller's own point object; whether the ring keeps that object or only its coordinates is
		/// decided on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
		
		/// <summary>
		/// SizeParamIndex=1 declares Count, the second parameter, as the length of Points, so a
		/// call with Index=2 and Count=3 describes a three-element array. The array has no [Out],
		/// so the marshaler does not copy element references back. Results can reach the caller
		/// only through the point objects already in the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
		
		/// <summary>
		/// [In] limits marshaling to the inbound direction. Count, not Index, is the declared
		/// length of newPoints: InsertPoints(7, 3, pts) describes pts as three points, and 7 is
		/// only a position passed through.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
		
		/// <summary>
		/// There is no count parameter. The whole collection crosses as one interface pointer, so
		/// any object that implements IPointCollection, including another RingClass, is accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		
		/// <summary>
		/// Count is the first parameter here, so SizeParamIndex is 0. AddPoints(4, pts) declares
		/// pts as four elements long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		
		/// <summary>
		/// Marshaling is the same as for AddPoints: Count, the first parameter, is the declared
		/// length of the inbound newPoints array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		
		/// <summary>
		/// Both arguments are plain integers. Any range check on Index and Count happens natively,
		/// and a rejected range comes back as an exception mapped from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemovePoints(int Index, int Count);
		
		/// <summary>
		/// TypeLibFunc(1) is the FRestricted flag copied from the type library. ComAliasName keeps
		/// the library's name for the WKSPoint structure. Unlike AddPoints, the points cross as an
		/// inbound array of structures rather than interface pointers, with Count as the declared
		/// length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
		
		/// <summary>
		/// [Out] makes the marshaler copy the structures back into the caller's array after the
		/// call, so the caller allocates the array. With Index=5 and Count=2, the array is declared
		/// as two WKSPoint elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
		
		/// <summary>
		/// The direction is inbound only. Count (SizeParamIndex=1) is the declared array length,
		/// and Index is only a position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);
		
		/// <summary>
		/// SizeParamIndex counts from zero (Index is 0, comingIn is 1), so comingIn is the declared
		/// length of newPoints. For ReplacePoints(4, 2, 5, pts), pts is described as two points,
		/// while goingAway=5 is only a number passed through. The counts going in and out therefore
		/// need not match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
		
		/// <summary>
		/// Unlike ReplacePoints, no incoming count is passed. Only Index, goingAway and one
		/// collection pointer cross.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		
		/// <summary>
		/// This overload returns nothing and has no out or ref parameter, so the answer can come
		/// back only through the state of the Point object the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
		
		/// <summary>
		/// This public stub handles calls made through the class type and through any interface
		/// whose matching member is not implemented explicitly. Calls through ICurve, IPath, IRing
		/// or IRing2 reach their own explicit SetEmpty stubs further down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetEmpty();
		
		/// <summary>
		/// The caller supplies outEnvelope, and the method returns nothing, so any result arrives
		/// through that envelope object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		
		/// <summary>
		/// The spatial reference crosses as an interface pointer. The projection runs natively, and
		/// a failure comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SnapToSpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GeoNormalize();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GeoNormalizeFromLongitude(double Longitude);
		
		/// <summary>
		/// Uses the same optional VARIANT pattern as AddPoint: leaving out before and after passes
		/// Type.Missing, and values written natively are copied back through the ref parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
		
		/// <summary>
		/// Unlike QueryPoints, the segments array is marked [Out], so the marshaler copies the
		/// element references produced natively back into the caller's array. Count
		/// (SizeParamIndex=1) is the declared length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] segments);
		
		/// <summary>
		/// The direction is inbound only. Count comes first, so SizeParamIndex is 0 and
		/// AddSegments(2, segs) declares two segments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
		
		/// <summary>
		/// Count, not Index, is the declared length of newSegments, as with InsertPoints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] newSegments);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		
		/// <summary>
		/// Start and Count are plain integers passed alongside a single collection pointer. No
		/// array is marshaled, so no SizeParamIndex applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertSegmentCollectionEx(int Index, int Start, int Count, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		
		/// <summary>
		/// closeGap is a .NET bool. For COM methods it is marshaled by default as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
		
		/// <summary>
		/// The centre crosses as an interface pointer and the radius as a double by value. Neither
		/// is checked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double circleRadius);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
		
		/// <summary>
		/// Inbound array whose declared length is Count, the first parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		
		/// <summary>
		/// The answer comes back through an [In, Out] ref bool rather than a return value. C#
		/// therefore requires the variable to be assigned before the call, and the value is copied
		/// in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void HasNonLinearSegments([In, Out] ref bool nonLinearSegments);
		
		/// <summary>
		/// An indexed COM property appears as a get_ method because a C# property, other than an
		/// indexer, cannot take a parameter. The enumerator comes back as an interface reference
		/// wrapped by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);
		
		/// <summary>
		/// Carries the FRestricted flag (TypeLibFunc(1)) like the WKS point methods. It takes no
		/// arguments, so only the HRESULT crosses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void SynchronizeEmptyAttributes();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SegmentsChanged();
		
		/// <summary>
		/// The result returns only through the caller-supplied Center object. The Centroid property
		/// near the end of the class returns a point instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryCentroid([MarshalAs(UnmanagedType.Interface)] IPoint Center);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryLabelPoint([MarshalAs(UnmanagedType.Interface)] IPoint LabelPoint);
		
		/// <summary>
		/// Explicit implementation: this stub is reachable only through an ICurve-typed reference,
		/// for example ((ICurve)ring).GeometryType. ComAliasName keeps the type library's alias,
		/// while the CLR type is the esriGeometryType enum.
		/// </summary>
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		extern esriGeometryType ICurve.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
			
		}
		
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		extern esriGeometryDimension ICurve.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
			
		}
		
		/// <summary>
		/// The getter and setter each carry their own MarshalAs: the getter's applies to the
		/// returned interface pointer, and the setter's applies to the incoming value.
		/// </summary>
		extern ISpatialReference ICurve.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// The bool result comes back from COM as a VARIANT_BOOL converted to a .NET bool.
		/// </summary>
		extern bool ICurve.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.SetEmpty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		
		/// <summary>
		/// Read-only here. The returned envelope comes back as an interface reference wrapped by
		/// the runtime.
		/// </summary>
		extern IEnvelope ICurve.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.SnapToSpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.GeoNormalize();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICurve.GeoNormalizeFromLongitude(double Longitude);
		/// <summary>
		/// Written on one line, but each accessor carries the same runtime InternalCall marking as
		/// the expanded accessors above.
		/// </summary>
		extern double ICurve.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern bool ICurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		
		/// <summary>
		/// IPath, IRing and IRing2 each have an explicit QueryFromPoint below, so this public stub
		/// serves the class type and any other interface with a matching member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		
		/// <summary>
		/// Overloads QueryPoint(int, IPoint) by parameter list, and overload resolution picks this
		/// four-argument form. Extension is an enum passed by value, and the result returns only
		/// through outPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		
		/// <summary>
		/// Three results come back through [In, Out] ref parameters. C# needs them assigned before
		/// the call (for example 0.0, 0.0 and false), and the values written natively are copied
		/// back afterwards. outPoint is caller-supplied, like the other query points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		
		/// <summary>
		/// out ICurve: the caller passes no value, and the marshaler wraps the interface pointer
		/// the native side returns in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReverseOrientation();
		
		/// <summary>
		/// IPath repeats the curve members, so this class has a separate explicit stub for each
		/// one. A call through IPath lands here and a call through ICurve lands on the earlier
		/// block, and both are forwarded to the same native object.
		/// </summary>
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		extern esriGeometryType IPath.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
			
		}
		
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		extern esriGeometryDimension IPath.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
			
		}
		
		extern ISpatialReference IPath.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		extern bool IPath.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.SetEmpty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		
		extern IEnvelope IPath.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.SnapToSpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.GeoNormalize();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.GeoNormalizeFromLongitude(double Longitude);
		
		extern double IPath.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			
		}
		
		/// <summary>
		/// Settable property. The setter passes an interface pointer to the caller's point.
		/// ICurve's FromPoint is declared in compact form near the end of the class.
		/// </summary>
		extern IPoint IPath.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		
		extern IPoint IPath.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		
		/// <summary>
		/// Same out-parameter marshaling as the public GetSubcurve, but only IPath-typed references
		/// reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPath.ReverseOrientation();
		
		extern bool IPath.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// There is no explicit IPath.Generalize, so any IPath member with this signature binds to
		/// this public stub. IRing and IRing2 have their own explicit versions below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Generalize(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Smooth(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SmoothLocal(int vertexIndex);
		
		/// <summary>
		/// Both flags are ref, which marshals in and out by default, so both must be assigned
		/// before the call. prevTangent and nextTangent are caller-supplied objects, and results
		/// return only through their state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent, [In, Out] ref bool nextSetByUser);
		
		/// <summary>
		/// Both tangent points cross as interface pointers, and pointIndex is a plain integer
		/// checked, if at all, on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent);
		
		/// <summary>
		/// Third copy of the curve members, used when the caller holds an IRing-typed reference.
		/// </summary>
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		extern esriGeometryType IRing.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
			
		}
		
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		extern esriGeometryDimension IRing.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
			
		}
		
		/// <summary>
		/// Like the ICurve and IPath versions, the getter and setter each marshal the spatial
		/// reference as an interface pointer.
		/// </summary>
		extern ISpatialReference IRing.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		extern bool IRing.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.SetEmpty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		
		extern IEnvelope IRing.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.SnapToSpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.GeoNormalize();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.GeoNormalizeFromLongitude(double Longitude);
		
		extern double IRing.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			
		}
		
		/// <summary>
		/// Settable through IRing as well. The setter sends the caller's point as an interface
		/// pointer.
		/// </summary>
		extern IPoint IRing.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		
		extern IPoint IRing.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.ReverseOrientation();
		
		extern bool IRing.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// This explicit stub, rather than the public Generalize, runs for IRing-typed references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.Generalize(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.Smooth(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.SmoothLocal(int vertexIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent, [In, Out] ref bool nextSetByUser);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing.SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent);
		
		/// <summary>
		/// The bool result arrives as a VARIANT_BOOL converted to a .NET bool. IRing2 has its own
		/// explicit Reshape, so references of that type do not reach this stub.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Close();
		
		/// <summary>
		/// Unlike GetSubcurve, the new curve is the return value rather than an out parameter. All
		/// five inputs are passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICurve GetSubcurveEx(double fromDistance, double toDistance, bool asRatio, bool isCCW, bool useRingOrientation);
		
		/// <summary>
		/// Fourth copy of the curve members, used for IRing2-typed references. IRing2 also adds
		/// IsExterior, Reshape, Close and GetSubcurveEx as explicit members.
		/// </summary>
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		extern esriGeometryType IRing2.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
			
		}
		
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		extern esriGeometryDimension IRing2.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
			
		}
		
		extern ISpatialReference IRing2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		extern bool IRing2.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.SetEmpty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		
		extern IEnvelope IRing2.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.SnapToSpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.GeoNormalize();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.GeoNormalizeFromLongitude(double Longitude);
		
		extern double IRing2.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			
		}
		
		extern IPoint IRing2.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		
		extern IPoint IRing2.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.ReverseOrientation();
		
		extern bool IRing2.IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.Generalize(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.Smooth(double maxAllowableOffset);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.SmoothLocal(int vertexIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent, [In, Out] ref bool nextSetByUser);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent);
		
		/// <summary>
		/// IsExterior is declared only here and only explicitly, so it is reachable solely through
		/// an IRing2 reference.
		/// </summary>
		extern bool IRing2.IsExterior
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Same marshaling as the public Reshape, but only IRing2-typed references bind here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IRing2.Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRing2.Close();
		
		/// <summary>
		/// Returns the curve directly, with the result wrapped by the runtime as an interface
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICurve IRing2.GetSubcurveEx(double fromDistance, double toDistance, bool asRatio, bool isCCW, bool useRingOrientation);
		
		/// <summary>
		/// Two out interface parameters. The caller passes nothing in, and each pointer the native
		/// side returns is wrapped separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReshapeEx([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftResult, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightResult);
		
		/// <summary>
		/// srcPath and stretchEnd cross as interface pointers and the three indices as plain
		/// integers. There is no explicit counterpart, so all callers reach this public stub.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ConstructRigidStretch([MarshalAs(UnmanagedType.Interface)] IPath srcPath, int stretchStartIndex, int startAnchor, int endAnchor, [MarshalAs(UnmanagedType.Interface)] IPoint stretchEnd);
		
		/// <summary>
		/// riid is passed by reference, so the native side receives a pointer to the caller's Guid.
		/// The HRESULT is not preserved, so a success code such as S_FALSE does not reach the
		/// caller; only failure codes surface, as exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

		/// <summary>
		/// The result is typed IClone, so callers cast it to the geometry interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		
		/// <summary>
		/// src is [In] only and crosses as an interface pointer. Nothing is returned, and the
		/// effect is on this ring's native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		
		/// <summary>
		/// The bool result is converted from VARIANT_BOOL. The other object crosses as an interface
		/// pointer and is not copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		
		/// <summary>
		/// Same marshaling as IsEqual: one inbound interface pointer, with a VARIANT_BOOL converted
		/// to bool on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		
		/// <summary>
		/// Offsets pass by value as doubles, and the ring is changed in place on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move(double dx, double dy);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		
		/// <summary>
		/// Origin crosses as an interface pointer and the two factors as doubles by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
		
		/// <summary>
		/// The direction is an enum passed by value, with ComAliasName giving the type library's
		/// name. The transformation crosses as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Transform([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		
		/// <summary>
		/// Same as Move with a third offset, and also changes the ring in place natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move3D(double dx, double dy, double dz);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D v);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);
		
		/// <summary>
		/// The axis crosses as an interface pointer and the angle as a double by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D axis, double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Transform3D([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation3D Transformation);
		
		/// <summary>
		/// Returns a new geometry reference rather than changing this ring. All three inputs are
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] IVector3D planarNorm);
	    /// <summary>
	    /// Centroid returns a point as a property, unlike QueryCentroid, which fills a point the
	    /// caller supplies.
	    /// </summary>
	    public virtual extern IPoint Centroid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern double Area { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// PointCount is read-only. get_Point takes an argument, so it is a method rather than a
	    /// property.
	    /// </summary>
	    public virtual extern int PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern IPoint get_Point(int i);
	    /// <summary>
	    /// The ICurve end-point properties are written in compact form here. Each accessor is
	    /// marked InternalCall and is reachable only through an ICurve reference.
	    /// </summary>
	    extern IPoint ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// IGeometry's Envelope, IsEmpty, GeometryType and Dimension are all implemented
	    /// explicitly. Code holding an IGeometry reference reaches these stubs, and the class type
	    /// has no public member of those names.
	    /// </summary>
	    extern IEnvelope IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern esriGeometryType IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern esriGeometryDimension IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern IPoint ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// Explicit IGeometry.SpatialReference, with both a getter and a setter, separate from the
	    /// ICurve, IPath, IRing and IRing2 versions above.
	    /// </summary>
	    extern ISpatialReference IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// An indexed COM property surfaces as a method taking the index, and the segment comes
		/// back as an interface reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.ISegment get_Segment(int Index);
	    /// <summary>
	    /// Read-only count, exposed publicly on the class.
	    /// </summary>
	    public virtual extern int SegmentCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
