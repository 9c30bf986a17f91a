/*
 * Declares the COM view of a segment geometry, from general shape queries through curve and
 * segment operations to topology helpers such as overlap breaking and y-monotonic splitting. A
 * ComImport interface does not inherit vtable slots from ITopologicalSegment. So every member
 * reachable through this interface is declared here, in the slot order of the native object. No
 * member has a managed body: each is an InternalCall that the runtime forwards to the wrapped COM
 * object. Interfaces are marshaled as COM pointers, and ref or out arguments as pointers to the
 * caller's variables.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FRestricted in TypeLibType marks the interface as restricted in the type library; calls from
    /// .NET are not affected by it.
    /// </summary>
    [ComImport, Guid("FE736C24-01DA-11D4-9F6C-00C04F6BDD7F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ITopologicalSegment2 : ITopologicalSegment
    {
        /// <summary>
        /// GeometryType and Dimension return enums marshaled as their integer values; ComAliasName
        /// only records the type library alias and does not change marshaling.
        /// </summary>
        [DispId(0x60010000), ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [DispId(0x60010001), ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        esriGeometryDimension Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] get; }
        /// <summary>
        /// A property with both accessors takes two consecutive vtable slots, getter first and then
        /// setter, in the order written here.
        /// </summary>
        [DispId(0x60010002)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// DispIds matter only for IDispatch late binding, so a gap in their numbering neither adds
        /// nor removes a slot; this IUnknown interface is called by vtable position.
        /// </summary>
        [DispId(0x60010004)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEmpty();
        /// <summary>
        /// The return is void and there is no ref or out parameter, so any result can reach the
        /// caller only through changes to the envelope object passed in. The Envelope property
        /// below returns an interface instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [DispId(0x60010007)]
        IEnvelope Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Project and the two methods after it return nothing and take only values or an input
        /// interface, so they can act only on the segment itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GeoNormalizeFromLongitude(double Longitude);
        [DispId(0x60020000)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// FromPoint and ToPoint each have a getter and a setter, so each adds two slots.
        /// QueryFromPoint and QueryToPoint, like QueryEnvelope, pass results back only through the
        /// point object the caller hands in.
        /// </summary>
        [DispId(0x60020001)]
        IPoint FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [DispId(0x60020004)]
        IPoint ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Extension is an enum passed by value, and DistanceAlongCurve and asRatio are plain
        /// values; outPoint is the only channel back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three [In, Out] ref parameters are passed as pointers to the caller's variables:
        /// their current values go in, and whatever the native side writes comes back. C# requires
        /// them to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// out ICurve receives an interface pointer from the native side, wrapped in a runtime
        /// callable wrapper. The caller need not assign outSubcurve before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReverseOrientation();
        [DispId(0x6002000d)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// TypeLibFunc FRestricted marks this member, and the others with the same flag, as
        /// restricted in the type library; from .NET they are called like any other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryAttributes(bool getAttributes, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// The two ref enum parameters are read and may be written back, so the caller's from and
        /// to values can change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void PutAttributes(bool PutAttributes, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// IndexerName names this indexer VertexAttributeAware, so its accessors are
        /// get_VertexAttributeAware and set_VertexAttributeAware, each keyed by an
        /// esriGeometryAttributes value and each taking its own vtable slot.
        /// </summary>
        [DispId(0x60030002), IndexerName("VertexAttributeAware")]
        bool this[esriGeometryAttributes attributeType] { [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Two results come back in one call through the out bools, which, with no MarshalAs, use
        /// the COM default VARIANT_BOOL mapping like the other bools here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
        /// <summary>
        /// Both out segments are produced by the native side, so neither needs a value before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [MarshalAs(UnmanagedType.Interface)] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] out ISegment toSegment);
        /// <summary>
        /// outPoints is ref, not out, so the caller's current reference is passed in and the native
        /// side may replace it on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint atPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface)] ISegment toSegment);
        /// <summary>
        /// A plain ref defaults to in and out, the same as the explicit [In, Out] on
        /// QueryPointAndDistance, so curvature carries a value both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface)] ILine unitVector);
        /// <summary>
        /// The turn direction comes back as a raw int, not as an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface)] ISegment otherSegment);
        /// <summary>
        /// segmentParams, envelopeDistances and numIntersections are in/out single variables, while
        /// outcode is output only. So outcode is the only one that may be left unassigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [In, Out] ref double segmentParams, [In, Out] ref double envelopeDistances, [In, Out] ref int numIntersections, out int outcode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryAreaCorrection(out double areaCorrection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
        /// <summary>
        /// WKSEnvelope and WKSPoint are structs passed by ref, so writes made by the native side
        /// show up in the caller's struct after the call; ComAliasName does not change this.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryWKSEnvelope([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope Envelope);
        /// <summary>
        /// The intersection count is the return value; pointOnLine is a second, output-only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        int HorizontalIntersectionCount([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p, out bool pointOnLine);
        /// <summary>
        /// fromSegment and toSegment are ref, so any references the caller holds go in and may be
        /// replaced by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitAtDistance(double distances, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface)] ref ISegment splitSegments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ILine segments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void MaxDistanceFromLine([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint farPoint);
        /// <summary>
        /// The measure goes in by value with an explicit [In], and the ratio comes back through the
        /// ref parameter rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryWKSFromPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryWKSToPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GeographicShift(double splitLongitude);
        /// <summary>
        /// SpecialName and the get_ prefix give this the accessor form the runtime uses for indexed
        /// properties. The point is passed by pointer, and [In] declares it input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        double get_YAtX([In, ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        /// <summary>
        /// busted is a ref interface and overlapKind a ref int, so both send a value in and may
        /// come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BreakOverlap([MarshalAs(UnmanagedType.Interface)] ITopologicalSegment otherSegment, [MarshalAs(UnmanagedType.Interface)] ITopologicalSegment interpolator, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment busted, ref int overlapKind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitYMonotonic(ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment segments, ref bool flipped);
        /// <summary>
        /// IsShort and IsCounterClockwise2 are read-only, so each takes one vtable slot.
        /// </summary>
        [DispId(0x60050000)]
        bool IsShort { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60050001)]
        bool IsCounterClockwise2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// SplitYMonotonicEx repeats the SplitYMonotonic parameters and adds parentSegments as a
        /// fourth ref. As the last member, it fills the final vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitYMonotonicEx(ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment segments, ref bool flipped, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment2 parentSegments);
    }
}
