/*
 * Wraps a native circular-arc geometry object so managed code can build, query and edit it.
 * Creating an instance activates the COM class whose GUID is given below. Each member is an extern
 * call that the runtime forwards to the matching interface method of that object, so no managed
 * logic or fields exist here. The arc's centre, end points, orientation and its Z, M and ID values
 * live only in the native object and are shared by all the listed interfaces, so a Construct*,
 * Put* or Set* call through one interface is visible through every other. Query* methods write
 * into objects the caller supplies, while out parameters hand back objects the call creates. A
 * failure reported by the native object reaches the caller as an exception, not a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ComImport makes the runtime treat the class as a wrapper for the COM class whose CLSID is
    /// the Guid value. FCanCreate marks it creatable, so new CircularArcClass() works.
    /// ClassInterfaceType.None exposes no class-level interface, so COM clients see only the
    /// interfaces listed.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CD3A614E-BC4B-11D0-8303-0000F8034032")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CircularArcClass : CircularArc, ICircularArc, IGeometry, ITransform2D, ICurve, ICurve2, ICurve3, ISegment, IConstructCircularArc, IConstructCircularArc2, IProximityOperator, ISupportErrorInfo, IClone, ISegmentM, ISegmentZ, ISegmentID
    {
        /// <summary>
        /// Public virtual members like this one serve calls on a CircularArcClass reference and on
        /// any listed interface that has no explicit member of the same signature. IGeometry
        /// declares its own SetEmpty below, so a call through IGeometry binds there instead, yet
        /// both reach the same native arc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// The envelope must exist before the call. It is passed by value as an interface pointer,
        /// so the method can only fill the caller's object and cannot hand back a new one; with
        /// null there is nothing to write into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Returns nothing, so the reprojection happens on the arc itself. Envelopes or points
        /// queried before the call keep their old coordinates and have to be queried again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        /// <summary>
        /// Takes no arguments, so whatever precision it snaps to must come from the spatial
        /// reference already set on the arc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        /// <summary>
        /// Differs from GeoNormalize only by the one double argument, which is marshalled by value.
        /// Both act on the arc in place because neither returns a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Fills a point the caller already owns instead of returning a new COM object, so one
        /// point can be reused across many queries in a loop without an allocation per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// With asRatio true, DistanceAlongCurve is read as a fraction of the arc's length: on an
        /// arc 200 units long, 0.25 with asRatio true and 50 with asRatio false name the same spot.
        /// Extension says how distances before the start or past the end are treated, and the enum
        /// crosses COM as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three ref parameters carry [In][Out], so the caller's starting values are sent
        /// across and then overwritten with the distance along the arc, the distance from it and
        /// the side flag. Initialise them to anything, but read them only after the call. outPoint
        /// is filled in place with the nearest point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);
        /// <summary>
        /// Writes a line of the requested Length, touching the arc at the queried distance, into
        /// the caller's tangent object. As with the point queries, that line must be created first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        /// <summary>
        /// Same inputs as QueryTangent, but the line written into Normal runs perpendicular to the
        /// arc at that distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// Unlike the Query* methods, the piece comes back as a new object through out, so the
        /// caller passes an unassigned variable. For example, 0.0 to 0.5 with asRatio true asks for
        /// the first half of the arc by length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        /// <summary>
        /// Swaps the from and to ends on the native arc in place, which also flips its turning
        /// direction. An isCCW read later through QueryCoords therefore comes back inverted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();
        /// <summary>
        /// Fills three caller-supplied points and returns the two flags through [In][Out] refs. A
        /// minor arc spans less than half its circle, so a quarter-circle reports IsMinor true and
        /// its 270-degree complement reports false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoords([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, [In][Out] ref bool isCCW, [In][Out] ref bool IsMinor);
        /// <summary>
        /// Rebuilds the arc from a centre, two end points and an orientation enum. ComAliasName
        /// only records the COM type name, so the enum still travels as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, [ComAliasName("ESRI.ArcObjects.Core.esriArcOrientation")] esriArcOrientation arcOrientation);
        /// <summary>
        /// Center is filled in place, while the start angle, central angle and radius come back
        /// through [In][Out] refs. Angles are in radians, so a semicircle reports a central angle
        /// of about 3.14159.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoordsByAngle([MarshalAs(UnmanagedType.Interface)] IPoint Center, [In][Out] ref double FromAngle, [In][Out] ref double centerAngle, [In][Out] ref double arcRadius);
        /// <summary>
        /// Inverse of QueryCoordsByAngle. For example, centre (0,0), FromAngle 0, CentralAngle
        /// Math.PI / 2 and arcRadius 10 give a quarter-circle starting at (10,0).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsByAngle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double FromAngle, double CentralAngle, double arcRadius);
        /// <summary>
        /// Changes only the radius, taking it as the distance from the arc's current centre to
        /// radialPoint, so the centre must already be set. Centre (0,0) and radialPoint (3,4) give
        /// radius 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutRadiusByPoint([MarshalAs(UnmanagedType.Interface)] IPoint radialPoint);
        /// <summary>
        /// Like the other Query* calls, this writes the centre into the point the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCenterPoint([MarshalAs(UnmanagedType.Interface)] IPoint Center);
        /// <summary>
        /// Replaces the arc in place with the rest of its circle between the same end points. A
        /// 90-degree arc becomes a 270-degree arc, and the IsMinor flag from QueryCoords flips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Complement();
        /// <summary>
        /// This and the following IGeometry members are explicit implementations. C# reaches them
        /// only through an IGeometry-typed reference, and they forward to the same native object as
        /// the public members above, so the state they change is shared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Translates the arc in place by dx and dy in its own coordinate units. Move(10, -5)
        /// shifts the centre and both end points by +10 in x and −5 in y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        /// <summary>
        /// The shift is the displacement from the line's from point to its to point, so a line from
        /// (1,1) to (4,5) moves the arc by (3,4).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Scales about Origin: with Origin (0,0) and sx = sy = 2, an end point at (3,1) moves to
        /// (6,2) and the radius doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        /// <summary>
        /// RotationAngle is in radians, so Math.PI / 2 turns the arc a quarter turn about Origin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction picks whether the supplied transformation is applied forward or in reverse.
        /// The enum crosses COM as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        /// <summary>
        /// Each ICurve property here is an explicit member with an InternalCall accessor. The
        /// ComAliasName on the property and on its return value only names the COM type; the
        /// integer returned is unchanged.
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
        /// Assigning here tags the arc with a spatial reference without converting its coordinates;
        /// Project is the call that converts them.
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
        /// <summary>
        /// Reads emptiness from the native object, so after SetEmpty through any interface this
        /// reports true.
        /// </summary>
        extern bool ICurve.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Unlike QueryEnvelope, which fills an envelope the caller owns, this getter hands back an
        /// envelope object to the caller.
        /// </summary>
        extern IEnvelope ICurve.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalizeFromLongitude(double Longitude);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.ReverseOrientation();
        /// <summary>
        /// The ICurve2 members below add Length, FromPoint, ToPoint and IsClosed to those listed
        /// for ICurve above. Each has its own explicit member, so which one a call binds to depends
        /// on the static interface type, though all reach the same arc.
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
        extern void ICurve2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve2.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Length runs along the curve, not the chord: a semicircle of radius 10 returns about
        /// 31.42 while its end points lie 20 apart.
        /// </summary>
        extern double ICurve2.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Both accessors pass the point as an interface pointer. To get the start into a point the
        /// caller already holds, QueryFromPoint fills it without handing back a new object.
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
        extern void ICurve2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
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
        extern void ICurve2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.ReverseOrientation();
        /// <summary>
        /// For a circular arc this is true when the from and to points coincide, as with a full
        /// circle built by ConstructCircle.
        /// </summary>
        extern bool ICurve2.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Sets both end points in one call. This public member serves the class reference and any
        /// interface lacking an explicit PutCoordsEx; ICurve3 has its own below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// The ICurve3 members below repeat the ICurve2 set and add an explicit PutCoordsEx, all
        /// forwarding to the same native arc.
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
        extern void ICurve3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve3.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalizeFromLongitude(double Longitude);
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
        extern void ICurve3.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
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
        extern void ICurve3.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.ReverseOrientation();
        extern bool ICurve3.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// inPoint carries [In], so it is only marshalled toward the native side, while
        /// distanceFromCurve is sent and read back through ref. The matches come back as a new
        /// enumerator through out, which the caller walks instead of allocating.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointsAndDistances([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double searchRadius, [In][MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, ref double distanceFromCurve, [MarshalAs(UnmanagedType.Interface)] out IEnumPointAndDistance pointsAndDistances);
        /// <summary>
        /// The ISegment members below mirror the ICurve2 set one for one. ISegment's other members
        /// bind to the public methods that follow, such as the vertex-attribute and split calls.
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
        extern void ISegment.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ISegment.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalizeFromLongitude(double Longitude);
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
        extern void ISegment.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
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
        extern void ISegment.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.ReverseOrientation();
        extern bool ISegment.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// FRestricted only marks the member as restricted in the type library; C# can still call
        /// it. The two attribute structs are passed by ref, so values for the from and to ends are
        /// sent in and read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryAttributes(bool getAttributes, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// Counterpart of QueryAttributes, with the from and to structs again passed by ref rather
        /// than by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void PutAttributes(bool PutAttributes, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// Both flags are out, so the caller's earlier values are never sent. attributeType chooses
        /// which per-vertex attribute, such as Z or M, is checked at each end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);
        /// <summary>
        /// Both end values are out parameters; after SetMs(0, 100), asking here for M returns 0 for
        /// the from end and 100 for the to end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
        /// <summary>
        /// Writes one attribute for both ends at once. With attributeType set to M this matches
        /// SetMs, so SetMs and this call can be mixed on the same arc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
        /// <summary>
        /// Interpolates between the end values: with M 0 at the start and 100 at the end, distance
        /// 0.25 with asRatio true gives 25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
        /// <summary>
        /// Inverse of GetVertexAttributeAtDistance: with the same M values, asking for 25 with
        /// asRatio true gives 0.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
        /// <summary>
        /// Both pieces come back as new segments through out, so the caller does not allocate them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [MarshalAs(UnmanagedType.Interface)] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] out ISegment toSegment);
        /// <summary>
        /// outPoints is ref, so the caller's current collection is sent and the variable may come
        /// back pointing at a different object. Read it after the call rather than keeping an
        /// earlier reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);
        /// <summary>
        /// The sub-segment is returned as a new object through out; with M 0 to 100, asking for 25
        /// to 75 selects the middle half by measure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment);
        /// <summary>
        /// Writes the interpolated attributes onto the caller's atPoint in place rather than
        /// returning a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint atPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface)] ISegment toSegment);
        /// <summary>
        /// On a circle the curvature is 1 / radius everywhere, so a radius-4 arc reports 0.25 at
        /// any DistanceAlongCurve. unitVector is the caller's line, filled in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface)] ILine unitVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface)] ISegment otherSegment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [In][Out] ref double segmentParams, [In][Out] ref double envelopeDistances, [In][Out] ref int numIntersections, out int outcode);
        /// <summary>
        /// areaCorrection is out only, so no starting value is sent across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryAreaCorrection(out double areaCorrection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
        /// <summary>
        /// Fills a WKSEnvelope value passed by ref. No COM object is created, which keeps the call
        /// cheap inside tight loops.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope Envelope);
        /// <summary>
        /// p is a struct passed by ref, the count is the return value and pointOnLine arrives
        /// through out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern int HorizontalIntersectionCount([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p, out bool pointOnLine);
        /// <summary>
        /// Both result references are ref, so the caller's current values go in and may come back
        /// replaced. distances 0.5 with asRatio true splits the arc into two pieces of equal
        /// length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double distances, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface)] ref ISegment splitSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ILine segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void MaxDistanceFromLine([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint farPoint);
        /// <summary>
        /// distanceMeasure is marked [In] and only sent; the ratio returns through ref. On an arc
        /// 200 units long, 50 becomes 0.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);
        /// <summary>
        /// Struct counterpart of QueryFromPoint: the start's coordinates land in a WKSPoint value
        /// with no point object created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSFromPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        /// <summary>
        /// Struct counterpart of QueryToPoint, writing the end's coordinates into the caller's
        /// WKSPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSToPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeographicShift(double splitLongitude);
        /// <summary>
        /// Two circles of a given radius pass through two points, and each yields a minor and a
        /// major arc, so isCCW and IsMinor pick one of the four. Ends (0,0) and (10,0) with radius
        /// 5 lie on a single circle centred at (5,0); a radius below 5 fits no circle at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEndPointsRadius([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double inRadius, bool IsMinor);
        /// <summary>
        /// The chord c, radius r and central angle θ are linked by c = 2r·sin(θ/2). Ends 10 apart
        /// with CentralAngle Math.PI give the radius-5 semicircle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEndPointsAngle([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double CentralAngle);
        /// <summary>
        /// Arc length and chord together fix the circle. Ends 10 apart with arcDistance 5π, about
        /// 15.71, give the radius-5 semicircle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEndPointsArc([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double arcDistance);
        /// <summary>
        /// Tangent distance t is r·tan(θ/2), measured from an end to where the end tangents meet.
        /// Ends about 14.14 apart with tangentDistance 10 give a quarter circle of radius 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEndPointsTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double tangentDistance);
        /// <summary>
        /// The radius is the distance from Center to from, and the arc runs arcDistance along that
        /// circle. Radius 10 with arcDistance about 15.71 gives a quarter circle turning the way
        /// isCCW says.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructArcDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double arcDistance);
        /// <summary>
        /// With radius 10, chordDistance about 14.14 gives a quarter circle. A chord longer than 20
        /// cannot fit on that circle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructChordDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double chordDistance);
        /// <summary>
        /// With radius 10, tangentDistance 10 gives a quarter circle, since r·tan(θ/2) = 10 means θ
        /// = Math.PI / 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double tangentDistance);
        /// <summary>
        /// The arc starts tangent to Segment at its start or end, chosen by AtStart, so the joint
        /// has no kink. Radius and arc length then fix it: radius 10 and arcDistance about 15.71
        /// make a quarter turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentRadiusArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double arcDistance);
        /// <summary>
        /// Chord form of the tangent start: radius 10 with chordDistance about 14.14 gives the same
        /// quarter turn as the arc-length form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentRadiusChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double chordDistance);
        /// <summary>
        /// Tangent-distance form: radius 10 with tangentDistance 10 again gives a quarter turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentRadiusTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double tangentDistance);
        /// <summary>
        /// Angle form: radius 10 with CentralAngle Math.PI / 2 gives the quarter turn directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentRadiusAngle([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double CentralAngle);
        /// <summary>
        /// These tangent-start forms give two measures other than the radius and derive it. With r
        /// = s / θ, CentralAngle Math.PI / 2 and arcDistance about 15.71 give radius 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentAngleArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double arcDistance);
        /// <summary>
        /// With r = c / (2·sin(θ/2)), CentralAngle Math.PI / 2 and chordDistance about 14.14 give
        /// radius 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentAngleChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double chordDistance);
        /// <summary>
        /// With r = t / tan(θ/2), CentralAngle Math.PI / 2 and tangentDistance 10 give radius 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentAngleTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double tangentDistance);
        /// <summary>
        /// Chord and arc length must be solved together for the angle, because c / s = sin(θ/2) /
        /// (θ/2) has no closed-form inverse. A chord of about 14.14 and an arc of about 15.71 give
        /// the radius-10 quarter turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentChordArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double arcDistance);
        /// <summary>
        /// Chord and tangent distance fix θ through c / t = 2·cos(θ/2). A chord of about 14.14 with
        /// tangentDistance 10 gives θ = Math.PI / 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentChordTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double tangentDistance);
        /// <summary>
        /// Arc length and tangent distance form the last pair. An arc of about 15.71 with
        /// tangentDistance 10 again gives the radius-10 quarter turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentArcTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double arcDistance, double tangentDistance);
        /// <summary>
        /// The bearing forms start at a point heading in direction inAngle, in radians, instead of
        /// following a tangent segment. The remaining measure pairs fix the radius just as in the
        /// tangent forms above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingRadiusAngle([MarshalAs(UnmanagedType.Interface)] IPoint StartPoint, double inAngle, bool isCCW, double inRadius, double CentralAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingRadiusArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double arcDistance);
        /// <summary>
        /// Radius and chord alone leave a minor and a major arc, so IsMinor chooses between them.
        /// Radius 10 with chordDistance about 14.14 gives the 90-degree arc when true and the
        /// 270-degree arc when false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingRadiusChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double chordDistance, bool IsMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingRadiusTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingAngleArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingAngleChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double chordDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingAngleTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingChordArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingChordTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructBearingArcTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double arcDistance, double tangentDistance);
        /// <summary>
        /// Fits the single circle through all three points. Collinear points such as (0,0), (1,1)
        /// and (2,2) lie on no circle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructThreePoints([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint middle, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool useExistingCenter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructFilletPoint([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructFilletRadius([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, double inRadius, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        /// <summary>
        /// minRadius and maxRadius come back through ref. Reading them before ConstructFilletRadius
        /// lets the caller pick a radius the two segments can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFilletRadiusRange([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint, ref double minRadius, ref double maxRadius);
        /// <summary>
        /// With s along the x-axis ending at (0,0) and p at (0,20), the circle tangent at the
        /// origin through p has its centre at (0,10) and radius 10, so the arc is a semicircle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentAndPoint([MarshalAs(UnmanagedType.Interface)] ISegment s, bool atFrom, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// With half-chord a and chord height h, r = (a² + h²) / (2h). Ends 10 apart with height 5
        /// give the radius-5 semicircle, and height 1 gives radius 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEndPointsChordHeight([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double ChordHeight);
        /// <summary>
        /// Produces a closed arc whose from and to points coincide, so IsClosed reports true and
        /// Length is 2π·Radius, about 62.83 for radius 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructCircle([MarshalAs(UnmanagedType.Interface)] IPoint CenterPoint, double Radius, bool isCCW);
        /// <summary>
        /// The explicit IConstructCircularArc2 members below repeat the construction methods above
        /// for calls made through that interface type. They act on the same native arc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructEndPointsRadius([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double inRadius, bool IsMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructEndPointsAngle([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double CentralAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructEndPointsArc([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructEndPointsTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructArcDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructChordDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double chordDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentRadiusArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentRadiusChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double chordDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentRadiusTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentRadiusAngle([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double CentralAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentAngleArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentAngleChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double chordDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentAngleTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentChordArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentChordTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentArcTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double arcDistance, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingRadiusAngle([MarshalAs(UnmanagedType.Interface)] IPoint StartPoint, double inAngle, bool isCCW, double inRadius, double CentralAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingRadiusArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingRadiusChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double chordDistance, bool IsMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingRadiusTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingAngleArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingAngleChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double chordDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingAngleTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingChordArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double arcDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingChordTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructBearingArcTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double arcDistance, double tangentDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructThreePoints([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint middle, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool useExistingCenter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructFilletPoint([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructFilletRadius([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, double inRadius, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.QueryFilletRadiusRange([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint, ref double minRadius, ref double maxRadius);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructTangentAndPoint([MarshalAs(UnmanagedType.Interface)] ISegment s, bool atFrom, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructEndPointsChordHeight([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double ChordHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IConstructCircularArc2.ConstructCircle([MarshalAs(UnmanagedType.Interface)] IPoint CenterPoint, double Radius, bool isCCW);
        /// <summary>
        /// Adds IsMinor to ConstructChordDistance: on radius 10, chordDistance about 14.14 yields
        /// the 90-degree arc when true and the 270-degree arc when false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructChordDistanceEx([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double chordDistance, bool IsMinor);
        /// <summary>
        /// Same minor/major choice for the tangent-radius-chord form, which would otherwise leave
        /// two arcs with the same radius and chord.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangentRadiusChordEx([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double chordDistance, bool IsMinor);
        /// <summary>
        /// nearest is filled in place. For an arc of radius 10 centred at (0,0) that contains
        /// (10,0), the query point (20,0) gives (10,0).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        /// <summary>
        /// Same question as QueryNearestPoint, but the answer comes back as a new point object, one
        /// allocation per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// For the arc and point above, (20,0) returns 10, and a geometry touching the arc returns
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// riid is passed by reference with [In], so only the caller's Guid is read. Because the
        /// method returns void, only a failure result becomes visible, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// Returns a separate native arc with the same content, so later edits to the clone do not
        /// reach this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Overwrites this arc with src's content while keeping this object's identity, so existing
        /// references to it see the new shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// Compares content, so a fresh Clone compares equal to its source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Asks whether other is this very object, so even a fresh clone is not identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// M values for the two ends travel as plain doubles through out. After SetMs(0, 100) this
        /// returns 0 and 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMs(out double fromM, out double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMs(double fromM, double toM);
        /// <summary>
        /// Z values for the two ends come back through out, mirroring GetMs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetZs(out double fromZ, out double toZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetZs(double fromZ, double toZ);
        /// <summary>
        /// IDs travel as ints rather than doubles; after SetIDs(1, 2) this returns 1 for the from
        /// end and 2 for the to end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIDs(out int fromID, out int toID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetIDs(int fromID, int toID);
        // Members of interfaces the class lists, as their declaring library has them.
        extern double global::ESRI.ArcGIS.Geometry.ICurve.Length { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These members name the ESRI.ArcGIS.Geometry interfaces by their full global path, so
        /// they bind only to calls made through those interface types. Like every other member,
        /// they forward straight to the native arc.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.ICurve.IsClosed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IGeometry's Envelope, GeometryType, Dimension and IsEmpty are read-only here. Its
        /// SpatialReference has both accessors, so assigning through IGeometry also reaches the
        /// native object.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
