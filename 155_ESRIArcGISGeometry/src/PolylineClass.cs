/*
 * Wraps a native polyline object as a .NET runtime-callable proxy: `new PolylineClass()` creates
 * the native coclass, and every member forwards to it through one of the COM interfaces the class
 * lists. A public member serves calls made on the class type. An explicit implementation serves
 * calls made through that particular interface reference, so an operation such as Project or
 * QueryPoint appears once publicly and again for each other interface that declares it. The proxy
 * declares no fields, so every read and write goes to the one native object, and all interfaces
 * are views of the same geometry. Members that pass arrays take a separate count that sets the
 * marshaled length. Most query members write into objects the caller creates and passes in.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("30707210-52D5-11D0-A8F2-00608C85EDE5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class PolylineClass : Polyline, IPolyline3, IPolycurve2, IPointCollection, ITopologicalOperator2, IGeometry2, IPolyline2, IPolycurve, ISegmentCollection, IGeometry3, IGeometryCollection, IMCollection, IZCollection, IConstructCurve, ITransform2D, ITransform3D, ISpatialIndex, IZ, IRelationalOperator, IPointIDAware, IPolyline, ICurve2, IPersistStream, IMSegmentation3, IMAware, IClone, ICurve, IMSegmentation, IGeometry, ISupportErrorInfo, IZAware, IProximityOperator, IHitTest, IPersist, IMSegmentation2, ITopologicalOperator, IGeometry4, ICurve3
    {
        /// <summary>
        /// Each extern member is a runtime-supplied stub that forwards into the native component
        /// through the COM interface it belongs to. No managed body runs, so argument checks,
        /// ranges and failure handling all live in the native code, and a failing HRESULT comes
        /// back as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// i indexes vertices across the whole polyline, counting through every part in turn, which
        /// is the same index space that PointCount and get_Point use. p supplies the new position
        /// for that one vertex, and the other vertices keep their places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// Count sets how many array slots are marshaled. The array carries point objects the
        /// callee writes into, so each slot should already hold an IPoint instance before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        /// <summary>
        /// SizeParamIndex=1 makes the marshaler read the array length from Count, not from
        /// newPoints.Length. The array must hold at least Count elements; with Count 3 and a
        /// 5-element array, only the first three go across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        /// <summary>
        /// Index is where the incoming vertices start. The source is handed over as an interface,
        /// so the native side reads its points directly instead of from a marshaled array, and no
        /// count is needed because the collection reports its own size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// SizeParamIndex=0 ties the marshaled length to Count, so Count must not exceed
        /// newPoints.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        /// <summary>
        /// Appends the vertices of another point collection after the last existing vertex. It is
        /// the interface-based counterpart of AddPoints, with the length taken from the source
        /// rather than from a Count argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Like AddPoints, the length comes from Count. The existing vertices are replaced rather
        /// than appended to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        /// <summary>
        /// Collection counterpart of SetPoints: all current vertices give way to those of
        /// newPoints, whose own size sets how many there will be afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Count vertices from Index on are removed, and later vertices shift down by Count. With
        /// vertices 0 to 5, RemovePoints(1, 2) drops vertices 1 and 2, and the old vertex 3 becomes
        /// vertex 1. A loop that removes while walking forward therefore must not advance its index
        /// after a removal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoints(int Index, int Count);
        /// <summary>
        /// The struct overloads are FRestricted, so scripting clients never see them. They move raw
        /// coordinate structs in one block instead of one COM call per point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// Like SetPoints, this replaces every existing vertex, but it reads Count raw WKSPoint
        /// structs. The array is marked [In] only, so nothing is copied back into the caller's
        /// structs after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// [Out] copies the filled structs back into the caller's array after the call. Without it
        /// the caller would see its own unchanged values. Count sets how many are copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// The length comes from Count, the second parameter, and the structs are inserted before
        /// the vertex at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// SizeParamIndex=1 points at comingIn, not goingAway. The array must hold the comingIn new
        /// points, while goingAway only says how many existing vertices are removed. For example,
        /// Index 2, comingIn 1, goingAway 3 swaps vertices 2 to 4 for one new point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        /// <summary>
        /// goingAway existing vertices from Index on are removed, and every point of newPoints is
        /// inserted in their place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// The caller supplies the point object and the callee fills it. Reusing one IPoint across
        /// many calls avoids creating a proxy per vertex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Because IGeometry has no explicit SetEmpty in this class, this public method also serves
        /// calls made through an IGeometry reference. IGeometry2, IGeometry3, IGeometry4 and the
        /// curve interfaces reach their own explicit stubs instead, and all of them act on the same
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// The caller creates outEnvelope and the native side fills it, so one envelope object can
        /// be reused across many calls in a loop. The Envelope properties instead hand back a
        /// reference that the native side produces on each read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// This changes the geometry in place. ProjectEx adds a datum transformation, a direction
        /// and densify limits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        /// <summary>
        /// Takes no arguments and works on the spatial reference already assigned through a
        /// SpatialReference property. That property has to be set first, or there is no reference
        /// to snap to. The coordinates change in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        /// <summary>
        /// Works in place on the spatial reference already held by the geometry; there is no
        /// parameter to pass one in. GeoNormalizeFromLongitude below is the variant that takes a
        /// reference longitude.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        /// <summary>
        /// Longitude goes across as a plain double. It is the only difference from the
        /// parameterless GeoNormalize, and, like that method, this one changes the geometry in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// The class is a ComImport proxy for the coclass with the GUID above, and
        /// ClassInterfaceType.None means no class interface is generated. The object can only be
        /// reached through the listed interfaces. Many interfaces share members, so each shared
        /// member gets one explicit implementation per interface. Dropping any of them leaves that
        /// interface member unimplemented and the type no longer compiles.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        /// <summary>
        /// Like every member of this IGeometry2 block, Dimension has no public counterpart on the
        /// class. Code holding a PolylineClass reference must cast to IGeometry2 or another
        /// interface that declares it before reading it.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        /// <summary>
        /// Setting SpatialReference through any interface changes the one native object, so the
        /// value read back through IGeometry, ICurve or IPolyline is the same. Assigning it labels
        /// the coordinates and does not reproject them, which is what Project does.
        /// </summary>
        extern ISpatialReference IGeometry2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The class has no public IsEmpty, only explicit copies such as this one and
        /// IGeometry.IsEmpty further down. A class-typed reference therefore needs a cast before it
        /// can test for an empty shape.
        /// </summary>
        extern bool IGeometry2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit IGeometry2 stub for the same native operation as the public SetEmpty. The
        /// runtime dispatches it through IGeometry2's slot on the native object rather than through
        /// the interface that the public method implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Envelope is a getter only and exists solely as explicit implementations. Unlike
        /// QueryEnvelope, the caller supplies no object; the native side returns the envelope
        /// reference itself.
        /// </summary>
        extern IEnvelope IGeometry2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Calls through an IGeometry2 reference land here instead of on the public Project. Both
        /// change the coordinates of the same native object in place, so the result does not depend
        /// on which interface the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// maxSegmentLength and maxDeviation are passed unchanged to the native densify step, which
        /// is used when bAngularDensify is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// IGeometry3 repeats the IGeometry2 members and adds ProjectEx and QueryWKSEnvelope. Each
        /// repeated member needs its own explicit stub because the two interfaces are separate .NET
        /// types, even where their native methods do the same work.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IGeometry3.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IGeometry3.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry3.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Explicit IGeometry3 copy of ProjectEx. The public ProjectEx above serves IGeometry2 and
        /// class-typed calls, because IGeometry2 has no explicit ProjectEx in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// e is passed by reference, so the envelope struct is filled in place without allocating
        /// an IEnvelope object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);

        /// <summary>
        /// Every IGeometry4 member in this block is explicit, including QueryWKSEnvelope. The
        /// public QueryWKSEnvelope serves IGeometry3 and class-typed calls, so an IGeometry4
        /// reference reaches the native object only through these stubs.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry4.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry4.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IGeometry4.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IGeometry4.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry4.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalizeFromLongitude(double Longitude);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);

        /// <summary>
        /// As with AddPoint, the optional VARIANT arguments pick the insert position relative to
        /// existing segments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// [Out] copies the returned segment references back into the array. Count bounds how many
        /// of its slots are filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] segments);
        /// <summary>
        /// Appends Count segment references from newSegments. SizeParamIndex=0 takes the marshaled
        /// length from Count, so newSegments must hold at least Count elements; any entries past
        /// Count are not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
        /// <summary>
        /// Appends every segment of another collection. The source crosses as a single interface
        /// reference, so its length is not given and there is no array for the marshaler to size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
        /// <summary>
        /// Inserts Count segments before the segment at Index. Here SizeParamIndex=1 points at
        /// Count, the second parameter, because Index comes first; pointing it at Index would size
        /// the array by the position instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] newSegments);
        /// <summary>
        /// Collection form of InsertSegments: every segment of newSegments goes in at Index, and
        /// the count comes from the source collection rather than from an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// Inserts a slice of newSegments. Count segments, starting at position Start in the
        /// source, are placed at Index in this polyline. For example, Index 0, Start 2 and Count 3
        /// put source segments 2, 3 and 4 at the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollectionEx(int Index, int Start, int Count, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// Only one ISegment reference crosses here, not an array, while comingIn gives the count
        /// of incoming segments. For a comingIn greater than one, the native side reads past that
        /// single reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        /// <summary>
        /// Removes goingAway segments from Index on and puts all segments of newSegments in their
        /// place. The incoming count is the source's own size, so, unlike ReplaceSegments, there is
        /// no comingIn argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// closeGap controls whether the ends on each side of the removed run are joined or left as
        /// separate ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
        /// <summary>
        /// Replaces the whole shape with a circle centred on cp with radius circleRadius. Like the
        /// other Set members, it discards existing parts rather than adding to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double circleRadius);
        /// <summary>
        /// Replaces the whole shape with the outline of inEnvelope, discarding whatever segments
        /// were there before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
        /// <summary>
        /// Replaces all segments with the first Count entries of newSegments; SizeParamIndex=0
        /// takes the array length from Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
        /// <summary>
        /// Collection form of SetSegments: the current segments give way to every segment of
        /// newSegments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// The flag is [In, Out], so the caller's initial value is sent across and overwritten with
        /// the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HasNonLinearSegments([In, Out] ref bool nonLinearSegments);
        /// <summary>
        /// The SpecialName get_ form exposes a COM property that takes a parameter. C# has no such
        /// property, so callers invoke it as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);
        /// <summary>
        /// Restricted from scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SynchronizeEmptyAttributes();
        /// <summary>
        /// Tells the component that its segments were changed through references it handed out
        /// earlier, so that cached state gets rebuilt. Skipping this after such edits can leave
        /// stale envelopes or lengths.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SegmentsChanged();

        /// <summary>
        /// Adds a whole part rather than a vertex or segment. before and after work as in AddPoint
        /// and AddSegment but count parts, so they pick a position among the existing paths;
        /// leaving both out appends the part at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// [Out] copies the part references back into the caller's array. Restricted from
        /// scripting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryGeometries(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] geometries);
        /// <summary>
        /// Appends Count parts from newGeometries, with the marshaled length taken from Count
        /// through SizeParamIndex=0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        /// <summary>
        /// Appends every part of another geometry collection; the source is passed as an interface
        /// and reports its own size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// Index here is a part index, not a vertex or segment index. Count sets both how many
        /// parts go in and how much of newGeometries is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometries(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// Replaces every part with the first Count entries of newGeometries. GeometryCount
        /// afterwards equals Count, assuming each entry becomes one part.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        /// <summary>
        /// Collection form of SetGeometries; all current parts give way to those of newParts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        /// <summary>
        /// Removes Count parts from Index on, and later parts shift down. With 4 parts,
        /// RemoveGeometries(1, 2) leaves the old parts 0 and 3, now at 0 and 1. Part indexes held
        /// from before the call may then refer to different parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries(int Index, int Count);
        /// <summary>
        /// This is the part-level counterpart of SegmentsChanged and is needed after parts are
        /// edited in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();

        /// <summary>
        /// The ICurve block repeats the geometry members that ICurve carries, then adds curve
        /// members. QueryFromPoint, QueryPoint, GetSubcurve, ReverseOrientation and the other
        /// public curve methods below serve ICurve, while Length and IsClosed exist only as
        /// explicit getters.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference ICurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ICurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// No public Length exists on the class, so the total length must be read through ICurve or
        /// one of the other curve and polyline interfaces. It is a getter only; the length changes
        /// only when the shape changes.
        /// </summary>
        extern double ICurve.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IsClosed is explicit only, like Length. A class-typed reference has to be cast to a
        /// curve interface before it can ask whether the start and end coincide.
        /// </summary>
        extern bool ICurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// from is a point object the caller creates; the native side writes the start position
        /// into it. The FromPoint properties instead hand back a point reference produced by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        /// <summary>
        /// Mirror of QueryFromPoint for the end of the curve; the caller-supplied to is overwritten
        /// with the last position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// asRatio decides how DistanceAlongCurve is read. As a ratio, 0.5 means halfway along the
        /// length; otherwise it is a distance in map units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three trailing ref values are [In, Out] and get overwritten on return, so they must
        /// be initialized before the call because C# requires ref arguments to be assigned.
        /// outPoint is a caller-supplied point that is filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        /// <summary>
        /// DistanceAlongCurve and asRatio locate the touching point as in QueryPoint, and Length
        /// sets how long the tangent line written into tangent is. Extension decides how a distance
        /// beyond either end is handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        /// <summary>
        /// Same inputs as QueryTangent, but the line written into Normal is perpendicular to the
        /// curve at that point, with Length again setting its size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// outSubcurve is a fresh object returned through an out parameter. The polyline itself is
        /// left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        /// <summary>
        /// Changes this polyline in place so that its start and end swap. Distances from later
        /// QueryPointAndDistance or QueryPoint calls are then measured from what used to be the
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();

        /// <summary>
        /// ICurve2 repeats the ICurve members and adds settable FromPoint and ToPoint properties
        /// and PutCoordsEx. The class has no public FromPoint, so moving an end through a
        /// class-typed reference means casting or using PutCoordsEx.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference ICurve2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ICurve2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GeoNormalizeFromLongitude(double Longitude);
        extern double ICurve2.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Setting FromPoint moves the start vertex. Both accessors pass point interfaces, so a
        /// point object crosses as a reference rather than as bare coordinates.
        /// </summary>
        extern IPoint ICurve2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// An ICurve2 reference sees only this distance-based QueryPoint. A class-typed call
        /// chooses between the public vertex overload QueryPoint(int, IPoint) and the distance
        /// overload by the argument list, so argument types decide which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.ReverseOrientation();
        extern bool ICurve2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This sets both ends in one call rather than through the FromPoint and ToPoint setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);

        /// <summary>
        /// ICurve3 repeats the ICurve2 members and adds QueryPointsAndDistances. The public
        /// PutCoordsEx serves ICurve2 and class calls, so ICurve3 needs the explicit PutCoordsEx
        /// copy at the end of this block.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType ICurve3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension ICurve3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference ICurve3.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ICurve3.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve3.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GeoNormalizeFromLongitude(double Longitude);
        extern double ICurve3.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint ICurve3.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve3.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.ReverseOrientation();
        extern bool ICurve3.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// distanceFromCurve is a plain ref and goes across in both directions. Results come back
        /// through the enumerator, not the passed point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointsAndDistances([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, ref double distanceFromCurve, [MarshalAs(UnmanagedType.Interface)] out IEnumPointAndDistance pointsAndDistances);

        /// <summary>
        /// IPolycurve carries the curve members again and adds the shape-changing operations
        /// Densify, Generalize, Weed, Smooth, SplitAtPoint and SplitAtDistance, whose public forms
        /// follow this block and serve IPolycurve.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IPolycurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IPolycurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolycurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolycurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolycurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolycurve.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolycurve.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolycurve.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.ReverseOrientation();
        extern bool IPolycurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Adds vertices in place so that no segment is longer than maxSegmentLength. maxDeviation
        /// bounds how far the replacement lines may stray from any curved segments they stand in
        /// for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Densify(double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// Removes vertices in place while keeping the result within maxAllowableOffset of the
        /// original. The offset is a distance in coordinate units, unlike Weed, whose argument is a
        /// factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Generalize(double maxAllowableOffset);
        /// <summary>
        /// Thins vertices in place like Generalize, but its argument is a factor rather than a
        /// distance. The value passed to Generalize is therefore not interchangeable with this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Weed(double maxAllowableOffsetFactor);
        /// <summary>
        /// Changes this polyline in place, fitting smooth curves that stay within
        /// maxAllowableOffset of the input. The vertex and segment counts can change, so re-read
        /// PointCount and SegmentCount afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Smooth(double maxAllowableOffset);
        /// <summary>
        /// The out values report whether a vertex was really added and where. When SplitHappened is
        /// false, the index outputs carry no meaningful position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// asRatio works as in QueryPoint. With createPart, the split point also starts a new part
        /// instead of only adding a vertex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        /// <summary>
        /// IPolycurve2 repeats IPolycurve and adds SplitAtPoints, SplitAtDistances and
        /// DensifyByAngle. The public Densify through SplitAtDistance serve IPolycurve, so
        /// IPolycurve2 needs the explicit copies in this block.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IPolycurve2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IPolycurve2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolycurve2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolycurve2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolycurve2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolycurve2.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolycurve2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolycurve2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.ReverseOrientation();
        extern bool IPolycurve2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve2.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// cutoffDistance limits how far an input vertex may lie from the curve and still be used.
        /// The returned enumerator lists the split points that were made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint SplitAtPoints([MarshalAs(UnmanagedType.Interface)] IEnumVertex splitPoints, bool projectOnto, bool createParts, double cutoffDistance);
        /// <summary>
        /// distances is a single ref double. To split at several distances, pass a reference to the
        /// first element of an array holding distanceCount values; the marshaler pins it and the
        /// native side reads that many doubles from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint SplitAtDistances(int distanceCount, ref double distances, bool asRatios, bool createParts);
        /// <summary>
        /// Changes the polyline in place and caps segment length as Densify does. The detail kept
        /// for curved segments is limited by the angle maxAngleDeviation instead of a distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DensifyByAngle(double maxSegmentLength, double maxAngleDeviation);

        /// <summary>
        /// IPolyline repeats every IPolycurve member shown above and adds Reshape and
        /// SimplifyNetwork, whose public forms follow. Everything called through an IPolyline
        /// reference reaches the same native object as the public methods.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IPolyline.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IPolyline.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolyline.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolyline.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolyline.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolyline.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.ReverseOrientation();
        extern bool IPolyline.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// The bool return reports whether the reshape was applied. A false result leaves the
        /// caller to handle the unchanged shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        /// <summary>
        /// Changes this polyline in place and returns nothing. Any effect is seen by querying the
        /// geometry afterwards, as with the Simplify method further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyNetwork();

        /// <summary>
        /// The IPolyline2 members shown here match the IPolyline block one for one. The public
        /// Reshape and SimplifyNetwork serve IPolyline, so IPolyline2 needs its own explicit
        /// Reshape and SimplifyNetwork too.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IPolyline2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IPolyline2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolyline2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolyline2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolyline2.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolyline2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.ReverseOrientation();
        extern bool IPolyline2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPolyline2.Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SimplifyNetwork();

        /// <summary>
        /// IPolyline3 adds a four-index segment enumerator and TouchCut to the IPolyline2 set. An
        /// IPolyline3 reference is the only way to reach that enumerator on this class.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IPolyline3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IPolyline3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolyline3.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolyline3.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline3.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolyline3.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolyline3.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline3.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.ReverseOrientation();
        extern bool IPolyline3.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPolyline3.Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SimplifyNetwork();
        /// <summary>
        /// This is an indexed COM property with four arguments, reachable only through an
        /// IPolyline3 reference. It yields segments between two part and vertex positions.
        /// </summary>
        extern IEnumSegment IPolyline3.this[int fromPart, int FromPoint, int toPart, int ToPoint] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both outputs are ref rather than out, so the caller's current references are passed in
        /// and replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TouchCut([MarshalAs(UnmanagedType.Interface)] IPolyline pCutter, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppLeftGeom, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppRightGeom);

        /// <summary>
        /// Removes the M values outright. The public MultiplyMs and OffsetMs that follow have
        /// explicit twins in the IMSegmentation blocks, so class-typed calls and IMSegmentation
        /// calls reach the native object through different interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropMs();
        /// <summary>
        /// Multiplies every M value by factor. For example, Ms 0, 10 and 25 with factor 2 become 0,
        /// 20 and 50. A factor of 0 sets all of them to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyMs(double factor);
        /// <summary>
        /// Adds Offset to every M, so Ms 0, 10 and 25 with Offset 5 become 5, 15 and 30. The order
        /// of calls matters: MultiplyMs(2) then OffsetMs(5) maps 10 to 25, while OffsetMs(5) then
        /// MultiplyMs(2) maps it to 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetMs(double Offset);
        /// <summary>
        /// MMin and MMax exist only as explicit getters. Reading the M range needs an
        /// IMSegmentation, IMSegmentation2 or IMSegmentation3 reference.
        /// </summary>
        extern double IMSegmentation.MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IMSegmentation.MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit IMSegmentation copy of the public MultiplyMs. Both multiply the same native Ms,
        /// so the worked numbers there hold here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation.MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation.OffsetMs(double Offset);
        /// <summary>
        /// A VARIANT comes back boxed as object. Callers must inspect its runtime type, because the
        /// native side may return one value or several for a single distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMsAtDistance(double Distance, bool asRatio);
        /// <summary>
        /// Splits like SplitAtDistance and reports the same three out values, then gives M to the
        /// vertex at that position. createPart also starts a new part there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertMAtDistance(double M, double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Also a boxed VARIANT, since one M value can occur at several distances along the line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDistancesAtM(bool asRatio, double M);
        /// <summary>
        /// Reverses only the order of the M values, not the vertices. After the call, the first
        /// vertex carries the M the last vertex had. ReverseOrientation, by contrast, flips the
        /// geometry itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseMsOrder();
        /// <summary>
        /// The four indexes give the start and end vertices as part and point pairs, and Ms are
        /// interpolated only between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateMsBetween(int fromPart, int FromPoint, int toPart, int ToPoint);
        /// <summary>
        /// Puts fromM at the start and toM at the end and interpolates the rest along the length.
        /// On a straight line of length 100 with fromM 0 and toM 50, a vertex 40 units along gets M
        /// 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAndInterpolateMsBetween(double fromM, double toM);
        /// <summary>
        /// Sets each M to its vertex's distance from the start. With asRatio, the distance is
        /// divided by the total length. On a line of length 200, a vertex 50 along gets M 50, or
        /// 0.25 as a ratio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMsAsDistance(bool asRatio);
        /// <summary>
        /// The part and point pairs bound the range, and extrapolationStyle chooses which side gets
        /// extrapolated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtrapolateMs(esriExtrapolationEnum extrapolationStyle, int fromPart, int FromPoint, int toPart, int ToPoint);
        /// <summary>
        /// Fills in vertices whose M is missing from the Ms of their neighbours, changing this
        /// polyline in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalculateNonSimpleMs();
        /// <summary>
        /// Returns a collection rather than one point, because one M can occur at several places
        /// along the line. LateralOffset moves each returned point sideways from the line by that
        /// distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetPointsAtM(double M, double LateralOffset);
        /// <summary>
        /// Returns a new collection, because an M range can match more than one stretch of the
        /// line; this polyline itself is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetSubcurveBetweenMs(double fromM, double toM);

        /// <summary>
        /// IMSegmentation2 carries the IMSegmentation members again and adds MMonotonic. The public
        /// GetMsAtDistance through GetSubcurveBetweenMs serve IMSegmentation, so every
        /// IMSegmentation2 member here is an explicit copy.
        /// </summary>
        extern double IMSegmentation2.MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IMSegmentation2.MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.OffsetMs(double Offset);
        /// <summary>
        /// Only IMSegmentation2 and IMSegmentation3 expose MMonotonic, and only explicitly. It
        /// reports, as an enum value, how the Ms run along the line.
        /// </summary>
        extern esriMMonotonicEnum IMSegmentation2.MMonotonic { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IMSegmentation2.GetMsAtDistance(double Distance, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.InsertMAtDistance(double M, double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IMSegmentation2.GetDistancesAtM(bool asRatio, double M);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.ReverseMsOrder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.InterpolateMsBetween(int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.SetAndInterpolateMsBetween(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.SetMsAsDistance(bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.ExtrapolateMs(esriExtrapolationEnum extrapolationStyle, int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation2.CalculateNonSimpleMs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryCollection IMSegmentation2.GetPointsAtM(double M, double LateralOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryCollection IMSegmentation2.GetSubcurveBetweenMs(double fromM, double toM);
        /// <summary>
        /// Public form serving IMSegmentation2. Each M becomes the distance from Origin times Scale
        /// plus Offset, so Scale 2 and Offset 10 turn a distance of 30 into M 70. ignoreGaps
        /// chooses whether gaps between parts count toward the distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMsAsDistance2([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Scale, double Offset, bool ignoreGaps);
        /// <summary>
        /// updateHow is a plain int that is passed through unchanged. Its values are interpreted
        /// only by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateMsByDistance(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow, bool ignoreGaps);
        /// <summary>
        /// Works like UpdateMsByDistance over the range given by the two part and point pairs, but
        /// the new Ms follow the existing Ms rather than the distance along the line. updateHow is
        /// again a plain int passed through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateMsByMs(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow);
        /// <summary>
        /// The returned enumerator reports the vertices actually used for calibration. Points
        /// farther than cutoffDistance from the curve are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint CalibrateByDistance([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, bool ignoreGaps, double cutoffDistance);
        /// <summary>
        /// Counterpart of CalibrateByDistance without the ignoreGaps flag. The M values of the
        /// vertices in Points drive the calibration, and cutoffDistance again leaves out vertices
        /// lying too far from the curve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint CalibrateByMs([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, double cutoffDistance);
        /// <summary>
        /// fromMDetails and toMDetails are [In, Out] ints that are overwritten with details of how
        /// each end M was matched, so they must be initialized before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetSubcurveBetweenMsEx(double fromM, double toM, [In, Out] ref int fromMDetails, [In, Out] ref int toMDetails);

        /// <summary>
        /// IMSegmentation3 repeats every IMSegmentation2 member and adds UpdateAllMsByMs,
        /// GetNormalsAtM and QueryFirstLastM, whose public forms follow this block.
        /// </summary>
        extern double IMSegmentation3.MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IMSegmentation3.MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.OffsetMs(double Offset);
        extern esriMMonotonicEnum IMSegmentation3.MMonotonic { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IMSegmentation3.GetMsAtDistance(double Distance, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.InsertMAtDistance(double M, double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IMSegmentation3.GetDistancesAtM(bool asRatio, double M);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.ReverseMsOrder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.InterpolateMsBetween(int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.SetAndInterpolateMsBetween(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.SetMsAsDistance(bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.ExtrapolateMs(esriExtrapolationEnum extrapolationStyle, int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.CalculateNonSimpleMs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryCollection IMSegmentation3.GetPointsAtM(double M, double LateralOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryCollection IMSegmentation3.GetSubcurveBetweenMs(double fromM, double toM);
        /// <summary>
        /// Explicit IMSegmentation3 copy; the public SetMsAsDistance2 serves IMSegmentation2, and
        /// both change the same native Ms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.SetMsAsDistance2([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Scale, double Offset, bool ignoreGaps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.UpdateMsByDistance(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow, bool ignoreGaps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation3.UpdateMsByMs(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSplitPoint IMSegmentation3.CalibrateByDistance([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, bool ignoreGaps, double cutoffDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSplitPoint IMSegmentation3.CalibrateByMs([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, double cutoffDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryCollection IMSegmentation3.GetSubcurveBetweenMsEx(double fromM, double toM, [In, Out] ref int fromMDetails, [In, Out] ref int toMDetails);
        /// <summary>
        /// Takes the same Origin, Scale, Offset and ignoreGaps arguments as SetMsAsDistance2 but
        /// applies them to the whole polyline, changing its Ms in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAllMsByMs([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Scale, double Offset, bool ignoreGaps);
        /// <summary>
        /// Returns a new collection of normal lines at the places where M occurs, and Length sets
        /// how long each returned line is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetNormalsAtM(double M, double Length);
        /// <summary>
        /// Both outputs are out parameters, so no initial values are needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFirstLastM(out double firstM, out double lastM);
        /// <summary>
        /// Changes the orientation in place so that the vertex order follows the Ms. FromPoint and
        /// ToPoint may swap as a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrientByMs();

        /// <summary>
        /// This removes Z values; MultiplyZs and OffsetZs below change them in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropZs();
        /// <summary>
        /// Multiplies every Z by factor, so Zs 100 and 150 with factor 2 become 200 and 300. This
        /// public form serves class-typed calls, while IZ callers reach the explicit copy below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyZs(double factor);
        /// <summary>
        /// Adds Offset to every Z, so Zs 10 and 12 with Offset -2 become 8 and 10. Combined with
        /// MultiplyZs, the order of the two calls changes the result just as it does for Ms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetZs(double Offset);
        /// <summary>
        /// ZMin and ZMax exist only as explicit IZ getters, so reading the Z range needs an IZ
        /// reference.
        /// </summary>
        extern double IZ.ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IZ.ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IZ.MultiplyZs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IZ.OffsetZs(double Offset);
        /// <summary>
        /// Gives each vertex the Z of interpolationSurface at its XY position, changing this
        /// polyline in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateFromSurface([MarshalAs(UnmanagedType.Interface)] IFunctionalSurface interpolationSurface);
        /// <summary>
        /// The range is given as two part and point pairs, as in InterpolateMsBetween.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateZsBetween(int startPart, int StartPoint, int endPart, int EndPoint);
        /// <summary>
        /// Z counterpart of CalculateNonSimpleMs: missing Zs are filled from neighbouring vertices
        /// in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalculateNonSimpleZs();
        /// <summary>
        /// Gives every vertex the same Z, zLevel, replacing whatever Zs were there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConstantZ(double zLevel);
        /// <summary>
        /// Removes the point IDs from every vertex of this polyline in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropPointIDs();
        /// <summary>
        /// Takes no arguments and returns nothing. It marks cached spatial-index data on the native
        /// object as out of date, so that data is rebuilt when next needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate();

        /// <summary>
        /// This overload takes IGeometry and does not override object.Equals. A call whose argument
        /// is typed only as object binds to reference equality instead of the native comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Like the other relational tests below, this passes other as an interface and returns the
        /// native bool directly, with no out parameters. The answer reflects this polyline as it is
        /// at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Touches([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Within([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Crosses and Overlaps each return true or false only; the shape where the two geometries
        /// meet is found with Intersect, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Crosses([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Overlaps([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// relationDescription is marshaled as a BSTR and read only by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Relation([MarshalAs(UnmanagedType.Interface)] IGeometry other, [MarshalAs(UnmanagedType.BStr)] string relationDescription);

        /// <summary>
        /// nearest is supplied by the caller and filled with the point on this polyline closest to
        /// p. Extension chooses whether the line may be treated as extended past its ends when
        /// searching.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        /// <summary>
        /// Same search as QueryNearestPoint, but the native side returns a new point reference on
        /// every call. In a loop, QueryNearestPoint with one reused point avoids creating a point
        /// per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// The native component returns the distance directly as the method result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Changes this polyline in place. The IsSimple and IsKnownSimple getters that report the
        /// outcome exist only on ITopologicalOperator2, so reading them afterwards needs that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();
        /// <summary>
        /// Returns a new geometry at Distance around this polyline and leaves the polyline
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer(double Distance);
        /// <summary>
        /// Returns a new geometry enclosing this polyline; the polyline itself is not modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// Public getter serving ITopologicalOperator, with an explicit ITopologicalOperator2 copy
        /// further down. For a polyline, the boundary is formed from the ends of its parts.
        /// </summary>
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// resultDimension chooses the kind of result wanted, so intersecting two crossing lines
        /// while asking for points gives a different geometry than asking for lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);
        /// <summary>
        /// Returns a new object covering everything in this polyline or in other. The operation is
        /// symmetric, so a.Union(b) and b.Union(a) cover the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// This replaces the current shape with the union of every geometry in the enumerator,
        /// rather than returning a new object as Union does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        /// <summary>
        /// Returns, as a new object, the part of this polyline not covered by other. Swapping the
        /// operands changes the result, unlike Union.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Returns what lies in exactly one of the two inputs, which is the union of both one-sided
        /// differences.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Clip changes this geometry in place. QueryClipped writes into a caller-supplied geometry
        /// and leaves this one unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        /// <summary>
        /// clippedGeometry is an existing object the caller creates; it receives the part of this
        /// polyline inside clipperEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Works like QueryClipped, with denseDistance also densifying the clipped output written
        /// into clippedGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// leftGeom and rightGeom are out, so any previous references the caller held are not
        /// passed in. Compare TouchCut, which takes ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        /// <summary>
        /// In-place counterpart of QueryClippedDense: this polyline is clipped to clipperEnvelope
        /// and densified using denseDistance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// The handle comes back as an int alias and is restricted from scripting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);

        /// <summary>
        /// IsSimple and IsKnownSimple are explicit ITopologicalOperator2 getters only.
        /// IsKnownSimple reports what is already known without a new check, while IsSimple carries
        /// out the check.
        /// </summary>
        extern bool ITopologicalOperator2.IsSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ITopologicalOperator2.IsKnownSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The public Simplify and its siblings above serve ITopologicalOperator. Each method in
        /// this block is the ITopologicalOperator2 copy of one of them, reaching the same native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Simplify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Buffer(double Distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.ConvexHull();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Explicit copy of ConstructUnion; like the public form, it replaces this polyline's shape
        /// instead of returning one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        extern IGeometry ITopologicalOperator2.Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// ITopologicalOperator2 copy of TopologyCache, restricted as well; the public form serves
        /// ITopologicalOperator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void ITopologicalOperator2.TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// SizeParamIndex=0 ties the length of distances to numBuffers, and one buffer is produced
        /// per entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGeometry ConstructBuffers(int numBuffers, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] double[] distances);
        /// <summary>
        /// Clips this polyline in place to the domain of its assigned spatial reference, so a
        /// SpatialReference has to be set beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipToDomain();
        /// <summary>
        /// Returns a new geometry and leaves this polyline unchanged; unlike Intersect, it takes no
        /// resultDimension argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry IntersectMultidimension([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// The four ref values are [In, Out] and are overwritten on a hit. The bool result says
        /// whether anything lay within searchRadius, so the outputs should be read only when it is
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out] ref double hitDistance, [In, Out] ref int hitPartIndex, [In, Out] ref int hitSegmentIndex, [In, Out] ref bool bRightSide);

        /// <summary>
        /// offsetHow and bevelRatio are optional VARIANTs and can be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructOffset([MarshalAs(UnmanagedType.Interface)] IPolycurve inCurve, double Offset, [Optional, MarshalAs(UnmanagedType.Struct)] ref object offsetHow, [Optional, MarshalAs(UnmanagedType.Struct)] ref object bevelRatio);
        /// <summary>
        /// Replaces this polyline with a fractal curve built from p. recursionLevel sets how many
        /// times the construction repeats, and the vertex count grows quickly with each level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructKoch([MarshalAs(UnmanagedType.Interface)] IPolycurve p, double r, int recursionLevel);
        /// <summary>
        /// extensionsPerformed is a plain ref that carries the result back. extensionFlags is an
        /// int read by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructExtended([MarshalAs(UnmanagedType.Interface)] ICurve fromCurve, [MarshalAs(UnmanagedType.Interface)] ICurve toCurve, int extensionFlags, ref bool extensionsPerformed);

        /// <summary>
        /// riid is passed by reference to match the COM signature. The answer comes back as the
        /// HRESULT, which surfaces as success or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// Public form serving IPersist. IPersistStream declares GetClassID again, so it has the
        /// explicit copy below; both write the class identifier of the native object into pClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// The COM result of this check is not surfaced as a return value. Only failure HRESULTs
        /// show up, as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads the geometry from pstm, taking the place of the current shape. The stream has to
        /// be positioned where a matching Save wrote its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag, where any nonzero value asks that the dirty state be cleared
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back in the native 64-bit struct type, not as a long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The clone is a separate native object. Assign copies src into this instance instead of
        /// creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Writes the contents of src into this instance. References already held to this object
        /// therefore see the new shape, unlike a Clone, which produces a separate object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// Compares contents, so a Clone of this polyline is expected to give true here even though
        /// IsIdentical gives false for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// IsIdentical compares the object identity of the two references, while IsEqual compares
        /// their contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Shifts every vertex by dx and dy in place. Move(10, -5) takes a vertex at (2, 3) to (12,
        /// -2).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        /// <summary>
        /// Moves by the vector of the line v, from its start to its end, so a line from (1, 1) to
        /// (4, 5) shifts everything by 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Scales about Origin. A vertex at (4, 6) with Origin (2, 2), sx 2 and sy 0.5 goes to (6,
        /// 4): x becomes 2 + 2 × 2 and y becomes 2 + 4 × 0.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        /// <summary>
        /// Rotates about Origin by RotationAngle in radians. A vertex at (3, 2) turned about (1, 2)
        /// by pi/2 goes to (1, 4).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction selects whether the transformation is applied forward or in reverse.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        /// <summary>
        /// Adds dz to each Z as well as shifting X and Y, so Move3D(1, 2, 3) takes (0, 0, 10) to
        /// (1, 2, 13).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move3D(double dx, double dy, double dz);
        /// <summary>
        /// Three-dimensional counterpart of MoveVector: the offset comes from the components of v,
        /// including its Z part.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D v);
        /// <summary>
        /// Like Scale, with sz applied to Z about the Z of Origin; sz 1 leaves the heights as they
        /// are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);
        /// <summary>
        /// Rotates about a direction given as a vector rather than about a point, by RotationAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D axis, double RotationAngle);
        /// <summary>
        /// Three-dimensional form of Transform; Direction again chooses between forward and reverse
        /// application of Transformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation3D Transformation);
        /// <summary>
        /// This returns a new geometry, and this one is not modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] IVector3D planarNorm);
        /// <summary>
        /// Read-write flag stored on the native object. Setting it through the class is seen
        /// through every interface of the same instance.
        /// </summary>
        public virtual extern bool MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Counts vertices across all parts. A polyline with parts of 4, 2 and 5 vertices has
        /// PointCount 11, so valid indexes for get_Point and UpdatePoint run from 0 to 10.
        /// </summary>
        public virtual extern int PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Indexed COM property exposed as a method; it returns a point reference for vertex i.
        /// QueryPoint with one reused point is the alternative that fills an object the caller
        /// provides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPoint get_Point(int i);
        /// <summary>
        /// Read-write flag paired with MAware; it sits on the same native object, so the Z members
        /// above and this flag describe one shape.
        /// </summary>
        public virtual extern bool ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These IGeometry getters carry no MarshalAs or ComAliasName attributes, unlike the
        /// IGeometry2 copies. The default marshaling for an interface return and an enum gives the
        /// same wire form.
        /// </summary>
        extern IEnvelope IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICurve declares FromPoint and ToPoint as read-write, so the ends can also be moved
        /// through a plain ICurve reference, not only through ICurve2 and later.
        /// </summary>
        extern IPoint ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ISpatialReference IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern IPoint ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Returns the part at Index, from 0 to GeometryCount minus 1; for a polyline each part is
        /// a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        /// <summary>
        /// Index runs across the segments of every part in order, from 0 to SegmentCount minus 1,
        /// so segment numbers continue from one part into the next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.ISegment get_Segment(int Index);
        /// <summary>
        /// Number of parts. A polyline with parts of 4, 2 and 5 vertices has GeometryCount 3 and
        /// SegmentCount 8, because each part has one segment fewer than it has vertices.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Loop bound for get_Segment and QuerySegments. It changes after any add, insert, remove,
        /// split or densify call, so re-read it after edits rather than keeping an old value.
        /// </summary>
        public virtual extern int SegmentCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
