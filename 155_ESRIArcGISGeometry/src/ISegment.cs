/*
 * Declares the managed COM view of a geometry segment so .NET code can call a native geometry
 * library through interop. The runtime supplies the implementation, so every member here is only a
 * signature. Its layout is fixed: as a ComImport interface, it repeats the members it shares with
 * ICurve, and the order of declaration fixes each method's slot. Interface-typed arguments cross
 * as COM interface pointers, WKSPoint and WKSEnvelope as structs by reference, and the enums keep
 * their type library names through ComAliasName.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geometry
{
	/// <summary>
	/// The Guid must match the native interface ID, or the cast from a COM object fails.
	/// InterfaceIsIUnknown means calls go through the slot table rather than IDispatch, so moving,
	/// adding or removing a member moves every later slot and sends calls to the wrong native
	/// method.
	/// </summary>
	[Guid("F2C4F0DE-C5AE-11D0-8307-0000F8034032")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegment : ICurve
	{
		/// <summary>
		/// On an IUnknown-only interface the DispId values are metadata for the type library and do
		/// not select the method being called. The ComAliasName on the getter's return keeps the
		/// enum tied to its type library alias.
		/// </summary>
		[DispId(0x60020000)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		esriGeometryType GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
		}
		[DispId(0x60020001)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		esriGeometryDimension Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
		}
		/// <summary>
		/// Both accessors pass the reference as a COM interface pointer, so assigning a managed
		/// object requires it to be COM-visible or a wrapper around a native object.
		/// </summary>
		[DispId(0x60020002)]
		ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(0x60020004)]
		bool IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// SetEmpty and several later members carry no DispId, yet each still takes its own slot in
		/// declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		/// <summary>
		/// QueryEnvelope returns nothing and takes its envelope by value, so any result can only
		/// reach the caller through the object the caller created and passed in. The Envelope
		/// property instead hands back an object from the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		[DispId(0x60020007)]
		IEnvelope Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Project takes the target reference system as an interface pointer.
		/// SnapToSpatialReference and the two GeoNormalize calls take no spatial reference
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SnapToSpatialReference();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalizeFromLongitude(double Longitude);
		[DispId(0x60030000)]
		double Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// FromPoint and ToPoint have setters as well as getters, and QueryFromPoint and
		/// QueryToPoint follow the same caller-supplied-object pattern as QueryEnvelope.
		/// </summary>
		[DispId(0x60030001)]
		IPoint FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		[DispId(0x60030004)]
		IPoint ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		/// <summary>
		/// The asRatio flag and the esriSegmentExtension value travel as plain arguments beside the
		/// distance. The point result comes back through the outPoint object the caller provides.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		/// <summary>
		/// The three trailing arguments are [In][Out] ref, so C# requires the caller to assign them
		/// before the call, and their values are read on entry and may be overwritten on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		/// <summary>
		/// The out parameter needs no prior assignment. The subcurve arrives as a new COM
		/// reference, typed only as ICurve.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		/// <summary>
		/// ReverseOrientation and IsClosed take no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReverseOrientation();
		[DispId(0x6003000d)]
		bool IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// FRestricted flags the method as restricted in the type library. From C# it stays
		/// callable like the rest. The same flag marks the attribute and WKS members that follow.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAttributes(bool getAttributes, bool getAwareness, [ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes to);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutAttributes(bool PutAttributes, bool putAwareness, [ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes to);
		/// <summary>
		/// Both flags come back as out values, one for each end of the segment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
		/// <summary>
		/// Both resulting segments are out interface pointers, so the caller passes unassigned
		/// variables and receives two references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [MarshalAs(UnmanagedType.Interface)] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] out ISegment toSegment);
		/// <summary>
		/// outPoints is passed by reference, so the caller's IPointCollection reference is sent in
		/// and may be replaced by the one that comes back.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint atPoint);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface)] ISegment toSegment);
		/// <summary>
		/// curvature is a ref double that the caller must assign first. The unitVector line is a
		/// caller-supplied object, as with QueryTangent and QueryNormal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface)] ILine unitVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface)] ISegment otherSegment);
		/// <summary>
		/// Every numeric argument except boundaryOverlap is passed by reference. Only outcode is a
		/// pure out value that needs no initial assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [In] [Out] ref double segmentParams, [In] [Out] ref double envelopeDistances, [In] [Out] ref int numIntersections, out int outcode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryAreaCorrection(out double areaCorrection);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
		/// <summary>
		/// WKSEnvelope crosses as a struct by reference, so the caller's local copy is the one that
		/// gets written, with no COM object involved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope Envelope);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		int HorizontalIntersectionCount([ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p, out bool pointOnLine);
		/// <summary>
		/// Both segment arguments are ref, unlike the out pair of SplitAtVertexAttribute, so the
		/// caller must assign them, even to null, before calling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitAtDistance(double distances, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);
		/// <summary>
		/// The count and the segment arguments are both ref, so they are assigned by the caller and
		/// may change on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface)] ref ISegment splitSegments);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ILine segments);
		/// <summary>
		/// The three WKSPoint arguments are structs by reference, and maxOffset and atArcDistance
		/// are ref doubles. All must be assigned before the call, including farPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void MaxDistanceFromLine([ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint farPoint);
		/// <summary>
		/// distanceMeasure is a plain input, and distanceRatio is a ref double the caller assigns
		/// before the call.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryWKSFromPoint([ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryWKSToPoint([ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p);
		/// <summary>
		/// GeographicShift is the last slot. A new member added to this interface must go after it
		/// to keep every earlier slot in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeographicShift(double splitLongitude);
	}
}
