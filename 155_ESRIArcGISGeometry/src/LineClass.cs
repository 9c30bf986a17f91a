/*
 * Wraps a native COM line segment so managed code can create, edit and query it. Creating the
 * class activates the native object, and each member passes its call straight to that object with
 * no managed logic in between. Many operations appear twice or more: once as a public virtual
 * method, and again as explicit implementations for ILine2, IGeometry, ICurve, ICurve2, ICurve3
 * and ISegment. Which declaration a call reaches depends on the reference type the caller holds,
 * but all of them act on one native object. Query methods mostly write into objects the caller
 * supplies rather than returning new ones.
 */
namespace ESRI.ArcGIS.Geometry {

    /// <summary>
    /// FCanCreate, together with ComImport and the GUID below, lets managed code write new
    /// LineClass(). The runtime uses that GUID as the class identifier to activate the native
    /// object through COM, so changing it would make creation fail or bind a different class.
    /// ClassInterfaceType.None means no class-wide interface is generated. Callers therefore reach
    /// the object only through the interfaces listed in the declaration, and any interface member
    /// implemented below.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("6F4E63E0-5AB4-11D0-A8F6-00608C85EDE5")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class LineClass : ESRI.ArcGIS.Geometry.Line, ILine, ILine2, IGeometry, ITransform2D, ICurve, ICurve2, ICurve3, ISegment, IConstructLine, IProximityOperator, ISupportErrorInfo, IClone, ISegmentM, ISegmentZ, ISegmentID {
        /// <summary>
        /// Members carry no managed body. Being extern with InternalCall, a call goes through the
        /// native object's interface slot, and a failing result from the native side comes back as
        /// an exception rather than a return code. This public SetEmpty serves any listed interface
        /// whose same-signature SetEmpty is not explicitly implemented further down. The IGeometry,
        /// ILine2, ICurve, ICurve2, ICurve3 and ISegment versions are separate explicit slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// Writes into the envelope the caller passes instead of handing back a new one, so the
        /// caller must create that envelope first. It can be reused across repeated calls.
        /// MarshalAs Interface passes the caller's own interface pointer, so the native side fills
        /// that very object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Reprojects the line in place into newReferenceSystem and returns nothing. Any
        /// coordinates read from the line before the call describe the old reference system and
        /// must be read again afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        /// <summary>
        /// Adjusts the stored coordinates in place against whatever spatial reference the line
        /// currently holds. The outcome therefore depends on the SpatialReference assigned before
        /// the call, and the order of the two steps matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        /// <summary>
        /// Works on the line in place with no arguments, so its effect is governed by the line's
        /// current coordinates and spatial reference at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        /// <summary>
        /// Same in-place operation as GeoNormalize, but the caller supplies the Longitude to work
        /// from instead of leaving that choice to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Fills the caller's point with the start coordinates. Nothing new is returned, so a
        /// single point object can be created once and refilled in a loop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        /// <summary>
        /// Counterpart of QueryFromPoint for the end of the segment. It writes into the supplied
        /// point rather than returning one, so the caller owns and creates that point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// With asRatio true, DistanceAlongCurve is read as a fraction of the length: on a line of
        /// length 10, a value of 0.25 places the point 2.5 units from the start. With asRatio
        /// false, the same 0.25 means 0.25 units. Extension chooses how positions beyond either end
        /// are treated, and the result lands in outPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three trailing parameters are [In][Out] ref, so C# requires them to be assigned
        /// before the call. The values that matter are the ones read back after return: the
        /// distance along the line to the nearest position, the distance from the line to inPoint,
        /// and the side flag. asRatio decides whether the returned distance along is a fraction or
        /// a length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        /// <summary>
        /// Builds the tangent into the caller's line object. The position is chosen as in
        /// QueryPoint, by distance or ratio, and Length sets how long the written tangent line is,
        /// independent of this segment's own length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        /// <summary>
        /// Same shape as QueryTangent, but writes a line perpendicular to this one into Normal. The
        /// position and the Length argument are interpreted as in QueryTangent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// Returns the piece between two positions through an out parameter, so the caller receives
        /// a separate curve object. With asRatio true on a line of length 50, fromDistance 0.2 and
        /// toDistance 0.6 select the part from 10 to 30 units along.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        /// <summary>
        /// Swaps direction in place, so distances measured afterwards count from the other end. On
        /// a line of length 10, a point that was 3 units along is 7 units along after the reversal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();
        /// <summary>
        /// Sets both endpoints in one call. This is the usual way to give a new line its
        /// coordinates before the query methods above are used on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Reads both endpoints into the two caller-supplied points in one call, which saves a
        /// second trip to the native object compared with QueryFromPoint followed by QueryToPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Explicit implementation, reached only through an ILine2 reference. The ComAliasName
        /// attributes here and below only record the type-library alias for the enum and do not
        /// change how the value is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ILine2.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        /// <summary>
        /// Dimension is reachable through ILine2 here. It repeats below for ICurve, ICurve2,
        /// ICurve3, ISegment and IGeometry, each as its own explicit slot on the same object.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ILine2.Dimension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        /// <summary>
        /// Spatial reference get and set through ILine2. The same property is declared again for
        /// ICurve, ICurve2, ICurve3, ISegment and IGeometry, so code holding any of those
        /// references can change it on the shared native object.
        /// </summary>
        extern ISpatialReference ILine2.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The class declares no public IsEmpty of its own, so code holding a LineClass reference
        /// reaches emptiness by casting to ILine2 or one of the other listed interfaces.
        /// </summary>
        extern bool ILine2.IsEmpty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit duplicates start here. Code holding an ILine2 reaches these declarations, while
        /// code holding a LineClass reaches the public virtual ones above, and both routes call
        /// into the same native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Returns an envelope reference instead of filling one the caller owns. QueryEnvelope is
        /// the alternative when the caller wants to supply and reuse its own envelope.
        /// </summary>
        extern IEnvelope ILine2.Envelope {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// The class declares no public Length of its own, so length is read through an interface
        /// reference, for example ((ICurve)line).Length. The ILine2, ICurve, ICurve2, ICurve3 and
        /// ISegment versions are separate slots.
        /// </summary>
        extern double ILine2.Length {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read and write access to the start point through ILine2. The setter changes one endpoint
        /// only, unlike PutCoords, which sets both together.
        /// </summary>
        extern IPoint ILine2.FromPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        /// <summary>
        /// Read and write access to the end point through ILine2. Like FromPoint, it changes one
        /// endpoint without touching the other.
        /// </summary>
        extern IPoint ILine2.ToPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.ReverseOrientation();
        /// <summary>
        /// Closure test, reached through ILine2 and repeated below for ICurve, ICurve2, ICurve3 and
        /// ISegment.
        /// </summary>
        extern bool ILine2.IsClosed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ILine2's own slot for setting both endpoints. The same two-point shape appears as the
        /// public PutCoords above, and both act on the one native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.PutCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILine2.QueryCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Angle is not among the public members declared in this class, so it is read by casting
        /// to ILine2.
        /// </summary>
        extern double ILine2.Angle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes plain coordinate structs by reference instead of point objects, so endpoints can
        /// be set without creating COM point objects. Because the parameters are ref, both
        /// arguments must be assignable variables, not literals or property results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutWKSCoords([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint from, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint to);
        /// <summary>
        /// Writes both endpoints into the caller's structs. The caller declares two WKSPoint
        /// variables and reads them after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryWKSCoords([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint from, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint to);
        /// <summary>
        /// IGeometry's explicit set begins here. Together with the one-line IGeometry properties at
        /// the end of the class, it gives code holding an IGeometry reference the general geometry
        /// operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Shifts both endpoints by the same offset. With dx 2 and dy -1, a line from (0,0) to
        /// (4,3) becomes (2,-1) to (6,2), and its length and direction stay the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        /// <summary>
        /// Offsets the line by the vector from v's start to its end. If v runs from (1,1) to (4,5),
        /// the shift is (3,4), so a line from (0,0) to (2,0) ends up from (3,4) to (5,4).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Scales both endpoints about Origin. With Origin (0,0), sx 2 and sy 1, a line from (1,1)
        /// to (3,2) becomes (2,1) to (6,2), so its length changes from about 2.24 to about 4.12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        /// <summary>
        /// Turns the line about Origin by RotationAngle. Origin itself stays fixed, and because
        /// rotation preserves distances, the line's length is unchanged by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Applies the caller's Transformation in place. Direction chooses which way that
        /// transformation is run, so the same transformation object can apply a mapping or its
        /// reverse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation Transformation);
        /// <summary>
        /// ICurve's explicit set begins here. Code that treats the line as a general curve, through
        /// an ICurve reference, reaches these declarations rather than the public ones.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve.Dimension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        extern ISpatialReference ICurve.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern bool ICurve.IsEmpty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve.Envelope {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// The same length read as ILine2.Length, reached through an ICurve reference and declared
        /// on a single line.
        /// </summary>
        extern double ICurve.Length { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve.ReverseOrientation();
        /// <summary>
        /// ICurve's closure test. It returns a bool from the native object and has no public
        /// counterpart on the class.
        /// </summary>
        extern bool ICurve.IsClosed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICurve2's explicit set begins here. It repeats the ICurve members and adds FromPoint and
        /// ToPoint setters under this interface.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve2.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve2.Dimension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        extern ISpatialReference ICurve2.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern bool ICurve2.IsEmpty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve2.Envelope {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalizeFromLongitude(double Longitude);
        extern double ICurve2.Length {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint ICurve2.FromPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve2.ToPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve2.ReverseOrientation();
        extern bool ICurve2.IsClosed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Public virtual member with the same two-point shape as PutCoords but a separate slot.
        /// ICurve3 reaches it through its own explicit declaration further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// ICurve3's explicit set begins here. It repeats the curve members and adds PutCoordsEx.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve3.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve3.Dimension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        extern ISpatialReference ICurve3.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern bool ICurve3.IsEmpty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve3.Envelope {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalizeFromLongitude(double Longitude);
        extern double ICurve3.Length {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint ICurve3.FromPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve3.ToPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.ReverseOrientation();
        extern bool ICurve3.IsClosed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit slot reached through an ICurve3 reference. The public PutCoordsEx above serves
        /// code holding LineClass, and both call the same native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICurve3.PutCoordsEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Returns an enumerator of point-and-distance results through the out parameter, for
        /// positions within searchRadius of inPoint. distanceFromCurve is ref, so it must be
        /// assigned before the call and is read after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointsAndDistances([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double searchRadius, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, ref double distanceFromCurve, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumPointAndDistance pointsAndDistances);
        /// <summary>
        /// ISegment's explicit set begins here. It covers the general segment operations for code
        /// that holds the line as an ISegment.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ISegment.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ISegment.Dimension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        extern ISpatialReference ISegment.SpatialReference {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern bool ISegment.IsEmpty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.SetEmpty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ISegment.Envelope {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.SnapToSpatialReference();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalize();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalizeFromLongitude(double Longitude);
        extern double ISegment.Length {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint ISegment.FromPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryFromPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from);
        extern IPoint ISegment.ToPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryToPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPointAndDistance([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint outPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double DistanceAlongCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double distanceFromCurve, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryTangent([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine tangent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.QueryNormal([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine Normal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICurve outSubcurve);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISegment.ReverseOrientation();
        extern bool ISegment.IsClosed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// FRestricted only marks the function as restricted in the type library, so managed
        /// callers can still invoke it. The two bool flags choose whether attribute values and
        /// awareness are read, and both ref structs must be initialized variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryAttributes(bool getAttributes, bool getAwareness, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes from, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// Mirror of QueryAttributes. The two flags choose whether attribute values and awareness
        /// are written from the ref structs into the segment's endpoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void PutAttributes(bool PutAttributes, bool putAwareness, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes from, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// Reports through two out bools whether the start and end vertices carry the requested
        /// attribute type, so nothing needs initializing before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
        /// <summary>
        /// Returns an int computed natively for the given attribute type and value. The call passes
        /// only those two inputs, so no caller-owned object is touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);
        /// <summary>
        /// Reads the start and end values of one attribute type into out doubles, so locals can be
        /// declared inline with out var.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
        /// <summary>
        /// Writes the start and end values of one attribute type in a single call, the counterpart
        /// of QueryVertexAttributes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
        /// <summary>
        /// Returns the attribute value at a position along the segment. Distance is read as a
        /// fraction when asRatio is true, as in the other distance-taking methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
        /// <summary>
        /// Inverse direction of GetVertexAttributeAtDistance. Given an attribute value, it returns
        /// a position along the segment, as a fraction when asRatio is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
        /// <summary>
        /// Splits where the attribute reaches attributeValue and hands back two new segment
        /// references through out parameters. The line itself is not one of the outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISegment fromSegment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISegment toSegment);
        /// <summary>
        /// outPoints is ref, so the native side can read the collection the caller passes and also
        /// replace the reference with another one. The caller should read the variable again after
        /// return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IPointCollection outPoints);
        /// <summary>
        /// Returns, through an out parameter, the part of the segment lying between two attribute
        /// values. It works like GetSubcurve but is keyed by attribute values instead of distances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISegment outSegment);
        /// <summary>
        /// Writes interpolated attribute values into the caller's atPoint for the given position.
        /// distanceAlongSegment is a fraction when asRatio is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint atPoint);
        /// <summary>
        /// Takes another segment as its single argument and returns nothing, so any effect is
        /// visible only in the objects involved, not through a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void SynchronizeEmptyAttributes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment toSegment);
        /// <summary>
        /// Takes a position like QueryPoint, returns the curvature through a ref double, and writes
        /// a direction into the caller's unitVector line. For a straight segment, curvature is
        /// mathematically zero at every position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine unitVector);
        /// <summary>
        /// Compares this segment with otherSegment and encodes the answer as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReturnTurnDirection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment otherSegment);
        /// <summary>
        /// The ref doubles and the count are [In][Out], so the caller's current values go in and
        /// are read back afterwards. Each ref double passes the address of a single variable, and
        /// outcode is a pure out result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void EnvelopeIntersection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double segmentParams, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double envelopeDistances, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int numIntersections, out int outcode);
        /// <summary>
        /// Returns a single double through out, so no initial value is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryAreaCorrection(out double areaCorrection);
        /// <summary>
        /// All three are ref rather than out, so the caller's current values are passed in as well.
        /// They must be initialized, and they are read after return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
        /// <summary>
        /// Fills a plain envelope struct by reference, avoiding a COM envelope object. The struct
        /// must be an assignable variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSEnvelope([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope Envelope);
        /// <summary>
        /// Returns a count for the horizontal line through p and also reports, through pointOnLine,
        /// whether p lies on the segment. p is passed by ref and must be a variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern int HorizontalIntersectionCount([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p, out bool pointOnLine);
        /// <summary>
        /// Both result segments are ref, not out, so the variables must be assigned, even to null,
        /// before the call and are read after it. With asRatio true on a line of length 20,
        /// distances 0.3 cuts at 6 units, giving pieces of 6 and 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double distances, bool asRatio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISegment fromSegment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISegment toSegment);
        /// <summary>
        /// numSplitSegments is ref, so it goes in and comes back. splitSegments is a single
        /// interface reference passed by ref, not an array parameter. Offset and Length are read as
        /// fractions when asRatio is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISegment splitSegments);
        /// <summary>
        /// numSegments is ref and is read again after the call. segments is one ILine reference
        /// passed by ref, while numNewSegments and maxDeviation are plain inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ILine segments);
        /// <summary>
        /// baseFrom and baseTo describe a base line as plain structs. maxOffset, atArcDistance and
        /// farPoint are ref and carry the results back, so each needs an initialized variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void MaxDistanceFromLine([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint baseFrom, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint farPoint);
        /// <summary>
        /// In on a double passed by value changes nothing about marshaling. The result comes back
        /// through the ref distanceRatio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void ConvertDistanceMeasureToRatio([System.Runtime.InteropServices.In] double distanceMeasure, ref double distanceRatio);
        /// <summary>
        /// Fills a plain struct with the start coordinates, avoiding the COM point object that
        /// QueryFromPoint needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSFromPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p);
        /// <summary>
        /// Struct form of QueryToPoint. The end coordinates are written into the caller's WKSPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSToPoint([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint p);
        /// <summary>
        /// Modifies the line in place around the given splitLongitude and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeographicShift(double splitLongitude);
        /// <summary>
        /// Overwrites this line from three caller points. The bisector starts at through, Length
        /// sets how long the result is, and useAcuteAngle picks which of the two possible angles is
        /// bisected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAngleBisector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint through, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to, double Length, bool useAcuteAngle);
        /// <summary>
        /// Rebuilds this line from InLine, with extendHow selecting the extension, so the previous
        /// endpoints of this object are replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructExtended([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine InLine, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension extendHow);
        /// <summary>
        /// Writes the closest position on the line into the caller's nearest point. Extension
        /// decides whether positions beyond the ends count, and it is the reusable-object form of
        /// ReturnNearestPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint nearest);
        /// <summary>
        /// Returns a point reference instead of filling one, which is convenient for single calls.
        /// In loops, QueryNearestPoint lets one point be refilled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// Returns the distance to other as a double. It is zero, geometrically, when the two
        /// shapes touch or cross.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Returns void, so a success code comes back as a normal return while a failure becomes an
        /// exception. Managed callers therefore cannot tell apart the two success answers the COM
        /// method can give.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
        /// <summary>
        /// Returns the copy typed as IClone, so the caller casts it to ILine or another listed
        /// interface to use it as a line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Overwrites this object from src through IClone, so this line's previous endpoints and
        /// attributes are replaced by src's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// One of two comparisons IClone offers, returning bool from the native object. IsIdentical
        /// below is a separate check with its own result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Second IClone comparison, distinct from IsEqual, and it also returns a bool from the
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Reads the measure values at both ends into out doubles, so the locals need no initial
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMs(out double fromM, out double toM);
        /// <summary>
        /// Sets the measure values at both ends in one call, the counterpart of GetMs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMs(double fromM, double toM);
        /// <summary>
        /// Reads the elevation values at both ends into out doubles, the Z counterpart of GetMs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetZs(out double fromZ, out double toZ);
        /// <summary>
        /// Sets the Z values at both ends together, the counterpart of GetZs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetZs(double fromZ, double toZ);
        /// <summary>
        /// Reads the integer IDs at both ends through out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDs(out int fromID, out int toID);
        /// <summary>
        /// Sets both endpoint IDs in one call, the counterpart of GetIDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetIDs(int fromID, int toID);
        /// <summary>
        /// Single-line explicit properties close the class. They complete IGeometry's view of the
        /// object, envelope, emptiness, type and dimension, for code holding an IGeometry
        /// reference.
        /// </summary>
        extern IEnvelope IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICurve's own FromPoint getter and setter. With ICurve2, ICurve3, ILine2 and ISegment
        /// declaring the same property, any of those references can move the start point.
        /// </summary>
        extern IPoint ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IGeometry's spatial reference accessor. Setting it through this reference affects the
        /// same native object seen through every other interface.
        /// </summary>
        extern ISpatialReference IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern IPoint ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
