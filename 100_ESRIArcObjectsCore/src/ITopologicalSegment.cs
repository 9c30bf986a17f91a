/*
 * Gives managed code a COM interface for a segment geometry with a from point and a to point.
 * Callers reach it by casting a COM object, and the runtime forwards every call to the native
 * object's implementation, so nothing here runs managed logic. The members cover general geometry
 * state (type, spatial reference, envelope, projection), queries along the segment, per-vertex
 * attribute access, and helpers that fill caller-supplied WKS structs or ref arguments. The
 * interface is IUnknown-based, so its declaration order is the native vtable order and must not
 * change.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// The runtime asks the COM object for this GUID when an object is cast to the interface, so an
    /// edited GUID makes the cast fail with InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("4DF409C0-2B14-11D2-BCBD-0000F875BCCE")]
    [InterfaceType((short)1)]
    [TypeLibType((short)0x200)]
    public interface ITopologicalSegment : ISegment {
        [DispId(0x60010000)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        esriGeometryType GeometryType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [DispId(0x60010001)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        esriGeometryDimension Dimension {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        [DispId(0x60010002)]
        ISpatialReference SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x60010004)]
        bool IsEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SetEmpty takes no arguments and returns nothing, so callers read IsEmpty afterwards if
        /// they need the resulting state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        
        /// <summary>
        /// The caller must create outEnvelope before the call, and the native side writes into that
        /// object. The Envelope property below instead hands back an object obtained from the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        
        [DispId(0x60010007)]
        IEnvelope Envelope {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// newReferenceSystem crosses as an interface pointer; the call changes this geometry in
        /// place, since nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);
        
        [DispId(0x60020000)]
        double Length {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60020001)]
        IPoint FromPoint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// QueryFromPoint follows the fill-a-caller-object pattern: `from` must already exist,
        /// unlike the FromPoint getter, which returns an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        
        [DispId(0x60020004)]
        IPoint ToPoint {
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
        /// asRatio and DistanceAlongCurve travel by value, and the result lands in the
        /// caller-created outPoint rather than in a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        
        /// <summary>
        /// The three trailing arguments are [In, Out] ref, so their current values go to the native
        /// side and the values it writes come back. C# requires each variable to be assigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        
        /// <summary>
        /// outSubcurve is out only: any value the caller held in the variable is not sent, and the
        /// variable holds whatever the native side supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();
        
        [DispId(0x6002000d)]
        bool IsClosed {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both esriPointAttributes arguments are structs passed by reference in both directions,
        /// so the callee can read and overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryAttributes(bool getAttributes, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void PutAttributes(bool PutAttributes, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        
        /// <summary>
        /// IndexerName makes the indexer compile as a property named VertexAttributeAware. C#
        /// callers still write segment[attributeType], while other languages and reflection see
        /// that name.
        /// </summary>
        [IndexerName("VertexAttributeAware")]
        [DispId(0x60030002)]
        bool this[esriGeometryAttributes attributeType] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1)]
            set;
        }

        /// <summary>
        /// Both flags are out parameters, filled by the native side for the from end and the to end
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
        
        /// <summary>
        /// The result comes back as a plain int, not an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
        
        /// <summary>
        /// Both resulting segments are out parameters created on the native side; this segment is
        /// not replaced by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [MarshalAs(UnmanagedType.Interface)] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] out ISegment toSegment);
        
        /// <summary>
        /// outPoints is ref, so the callee may swap the interface reference. Read the variable
        /// again after the call instead of keeping an earlier copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint atPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface)] ISegment toSegment);

        /// <summary>
        /// curvature is written back through ref, and the caller must supply unitVector for the
        /// native side to fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface)] ILine unitVector);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface)] ISegment otherSegment);

        /// <summary>
        /// Each [In, Out] ref argument passes a single double or int by reference and copies the
        /// native value back. outcode is out only and needs no prior value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [In, Out] ref double segmentParams, [In, Out] ref double envelopeDistances, [In, Out] ref int numIntersections, out int outcode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryAreaCorrection(out double areaCorrection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
        
        /// <summary>
        /// WKSEnvelope is a struct passed by reference, so the native side writes directly into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryWKSEnvelope([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope Envelope);
        
        /// <summary>
        /// The count is the return value, and pointOnLine is a separate out flag set by the same
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        int HorizontalIntersectionCount([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p, out bool pointOnLine);

        /// <summary>
        /// fromSegment and toSegment are ref, so the caller's current references go in and may come
        /// back replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtDistance(double distances, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);
        
        /// <summary>
        /// numSplitSegments and splitSegments both travel by ref, so the native side can update the
        /// caller's count and the caller's segment reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface)] ref ISegment splitSegments);
        
        /// <summary>
        /// numNewSegments and maxDeviation go in by value, while numSegments and segments are ref
        /// and may be changed on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ILine segments);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void MaxDistanceFromLine([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint farPoint);

        /// <summary>
        /// distanceMeasure is [In] only, and the converted value comes back through the ref
        /// distanceRatio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);

        /// <summary>
        /// The endpoint is written into the caller's WKSPoint struct, which avoids creating a point
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryWKSFromPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void QueryWKSToPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeographicShift(double splitLongitude);

        /// <summary>
        /// [In] marks p as input only for the marshaler, even though it is passed by ref.
        /// SpecialName flags the method with the accessor naming that get_ follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_YAtX([In, ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        
        /// <summary>
        /// busted and overlapKind are ref, so the caller's values are sent and the native results
        /// replace them. otherSegment and interpolator are passed as plain interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BreakOverlap([MarshalAs(UnmanagedType.Interface)] ITopologicalSegment otherSegment, [MarshalAs(UnmanagedType.Interface)] ITopologicalSegment interpolator, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment busted, ref int overlapKind);

        /// <summary>
        /// numSegments, segments and flipped are all ref; read them after the call for the native
        /// results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitYMonotonic(ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ITopologicalSegment segments, ref bool flipped);
    }
}
