/*
 * Wraps a native COM polygon object for managed code: every member is extern and marked
 * InternalCall, so the runtime forwards each call to a slot of the native object's interfaces and
 * no geometry logic runs here. Writing new PolygonClass() activates the COM class named by the
 * Guid attribute, and every interface cast of that instance reaches the same native object. The
 * same operations recur because each listed interface owns its own slots: public members bind
 * implicitly, explicit ones only through a cast to their interface. No member is marked
 * PreserveSig, so a failing HRESULT surfaces as a managed exception.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID the runtime passes to COM activation when code creates an instance.
    /// ComImport declares the type as defined by that COM class rather than by managed code, which
    /// is why it has no fields and no method bodies. ClassInterfaceType.None means no automatic
    /// class interface is generated, so COM clients reach the object only through the listed
    /// interfaces. TypeLibTypeFlags.FCanCreate records that the type library marks the class as
    /// creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("00A5CB42-52DA-11D0-A8F2-00608C85EDE5"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PolygonClass : Polygon, IPointCollection, IGeometry, IGeometry2, IGeometry3, IGeometry4, ISegmentCollection, IGeometryCollection, ICurve, IPolycurve, IPolycurve2, IArea, IPolygon, IPolygon2, IPolygon3, IMAware, IMCollection, IMSegmentation, IZAware, IZCollection, IZ, IPointIDAware, ISpatialIndex, IRelationalOperator, IProximityOperator, ITopologicalOperator, ITopologicalOperator2, IHitTest, IConstructCurve, ISupportErrorInfo, IPersist, IPersistStream, IClone, ITransform2D, ITransform3D
    {
        /// <summary>
        /// before and after are optional COM VARIANT arguments (ref object marshaled as Struct).
        /// The parameters carry OptionalAttribute and have type object, so C# fills an omitted one
        /// with Type.Missing. Because the class is ComImport, callers may also drop the ref
        /// keyword, so AddPoint(pt) compiles and sends a missing-argument VARIANT for both. How the
        /// native side places the point when one or both are supplied is decided there, not in
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// Two plain arguments, an int index and an interface pointer; nothing is checked on the
        /// managed side before the call crosses into native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// Points carries no [Out] attribute, so the array is marshaled in only and element
        /// references are not copied back. Any result can therefore reach the caller only through
        /// point objects already placed in the array. SizeParamIndex is zero-based: Index is
        /// parameter 0 and Count parameter 1, so the value 1 names Count as the array's length.
        /// Compare QueryWKSPoints and QuerySegments, whose arrays are marked [Out].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        /// <summary>
        /// The array is marked [In], so nothing is copied back into newPoints after the call. As in
        /// QueryPoints, SizeParamIndex=1 names Count, the parameter after Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        /// <summary>
        /// The incoming points arrive as one collection interface pointer, so no count or array
        /// length is passed. That makes this method the collection-based counterpart of
        /// InsertPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Count comes first here, so SizeParamIndex is 0 rather than the 1 used by the Index-based
        /// array methods. The attribute points by position, not by name, so adding or reordering a
        /// parameter means updating it too, or the marshaler reads the wrong argument as the
        /// length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Same parameter shape and marshaling as AddPoints. The two differ only in the native
        /// method they reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        /// <summary>
        /// Collection-based form of SetPoints: the replacement points come as one interface pointer
        /// with no separate count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoints(int Index, int Count);
        /// <summary>
        /// FRestricted marks the method as restricted in the type library, which hides it from
        /// late-bound and scripting clients but does not stop a C# call. The points travel as
        /// WKSPoint structs rather than IPoint objects, so the array holds values, not COM
        /// references. ComAliasName only keeps the type library's name for that struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// Unlike QueryPoints, the array is marked [Out], so the struct values written natively are
        /// copied back into pointStructures after the call. The caller allocates the array
        /// beforehand, because a method cannot resize an array passed by value. SizeParamIndex=1
        /// again names Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// Index-based insert of struct values. The [In] array is not copied back, and
        /// SizeParamIndex=1 names Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// Parameter positions are Index 0, comingIn 1, goingAway 2, so SizeParamIndex=1 ties the
        /// array's length to comingIn. goingAway is a plain count the marshaler never uses. In a
        /// call such as ReplacePoints(4, 3, 2, pts), the attribute therefore tells the marshaler
        /// that pts has 3 elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        /// <summary>
        /// The incoming points come as one collection, so only goingAway is passed as a count.
        /// There is no comingIn argument as in ReplacePoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Nothing is returned, so whatever the native side produces can only reach the caller
        /// through the point object passed in. The overload further down, whose first argument is
        /// an esriSegmentExtension, is chosen by C# from the argument types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Public members like this one satisfy every listed interface that declares the same
        /// signature and has no explicit implementation in the class. The class has no explicit
        /// IGeometry.SetEmpty, so an IGeometry call to SetEmpty is served here. IGeometry2,
        /// IGeometry3, IGeometry4, ICurve and the polycurve and polygon interfaces each get their
        /// own explicit SetEmpty below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// Fills a caller-supplied envelope, unlike the Envelope properties, which return one.
        /// Those properties are all explicit implementations, so code holding a PolygonClass
        /// reference either uses this method or casts to an interface to read the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// There is no output parameter and no return value, so any effect of reprojection lands on
        /// this object itself. Take a Clone first if the original coordinates are still needed
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        /// <summary>
        /// Like Project, this method takes no result parameter, so its only effect is on this
        /// object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// The explicit members from here through IGeometry2.GeoNormalizeFromLongitude give
        /// IGeometry2 its own slots. They compile only as interface calls, so
        /// ((IGeometry2)p).GeometryType works, while p.GeometryType on a PolygonClass variable does
        /// not, because the class declares no public GeometryType. ComAliasName keeps the type
        /// library's name for the enum so tools can map it back.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IGeometry2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IGeometry2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        /// <summary>
        /// The getter and setter each have their own InternalCall slot and marshal the value as a
        /// COM interface pointer. This is one of several SpatialReference declarations in the
        /// class, and none of them is public.
        /// </summary>
        extern ISpatialReference IGeometry2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read only, and reachable only through an IGeometry2 cast from this class. The class has
        /// no public IsEmpty at all.
        /// </summary>
        extern bool IGeometry2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// Returns an envelope, where QueryEnvelope fills one the caller supplies. Both forms exist
        /// on each geometry interface view.
        /// </summary>
        extern IEnvelope IGeometry2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Public and virtual, so it serves every listed interface that declares ProjectEx without
        /// an explicit copy here; IGeometry3 and IGeometry4 have explicit ones below. The six
        /// arguments pass straight through: two interface pointers, an enum, a bool marshaled as a
        /// COM VARIANT_BOOL by default, and two doubles. Nothing is validated in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// IGeometry3 repeats the IGeometry2 members plus ProjectEx. It is laid out over several
        /// lines but bound the same way: each accessor is InternalCall and reachable only through
        /// an IGeometry3 reference.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry3.GeometryType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry3.Dimension {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        /// <summary>
        /// As with the one-line declarations, the setter's param attribute marshals the incoming
        /// spatial reference as a COM interface pointer.
        /// </summary>
        extern ISpatialReference IGeometry3.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IGeometry3.IsEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry3.Envelope {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// The explicit IGeometry3 copy of ProjectEx has the same signature as the public one, so
        /// which slot a call reaches depends only on the static type of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// e is passed by ref, so the native side works on the caller's WKSEnvelope struct in place
        /// and no separate result is returned. C# requires the variable to be assigned before the
        /// call; new WKSEnvelope() satisfies that. IGeometry4 is the only interface with an
        /// explicit copy of this method in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);
        /// <summary>
        /// IGeometry4 repeats IGeometry3's members plus QueryWKSEnvelope, written again in the
        /// one-line style. Each is reachable only through an IGeometry4 reference.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IGeometry4.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IGeometry4.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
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
        /// Segment-level counterpart of AddPoint, with the same optional VARIANT before and after
        /// arguments. Every member from here through SegmentsChanged is public and has no explicit
        /// copy in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// The array is marked [Out], so after the call the segment references written natively are
        /// copied back into segments. Parameter positions are Index 0 and Count 1, so
        /// SizeParamIndex=1 names Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] segments);
        /// <summary>
        /// Count is parameter 0, so SizeParamIndex=0. This follows the same pattern as AddPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
        /// <summary>
        /// The collection form of AddSegments: one interface pointer stands in for the array and
        /// its count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
        /// <summary>
        /// Positions are Index 0, Count 1 and newSegments 2, hence SizeParamIndex=1. The array is
        /// [In] and not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// Positions are Index 0, Start 1, Count 2 and newSegments 3. Start and Count are plain
        /// ints with no marshaling role, unlike the SizeParamIndex counts of the array overloads,
        /// and the collection crosses as a single interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollectionEx(int Index, int Start, int Count, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// newSegments is a single interface reference passed by ref, not an array, so there is no
        /// SizeParamIndex here. comingIn is an ordinary int the marshaler does not relate to it.
        /// Because the reference is passed by ref, the native side may also replace the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        /// <summary>
        /// The collection form of ReplaceSegments: only goingAway is passed as a count, and the
        /// incoming segments travel as one interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// closeGap is a C# bool and crosses as a COM VARIANT_BOOL by default. Index and Count are
        /// plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
        /// <summary>
        /// Takes cp and circleRadius and returns nothing, so the result is this object's new
        /// content rather than a new geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double circleRadius);
        /// <summary>
        /// Like SetCircle, this method takes no result parameter; the envelope goes in as an
        /// interface pointer and the change lands on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
        /// <summary>
        /// Same shape as AddSegments: Count is parameter 0, so SizeParamIndex=0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// The answer comes back through the ref bool, which is marshaled both in and out. C#
        /// requires the variable to be assigned before the call, and with [In, Out] that incoming
        /// value is also handed to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HasNonLinearSegments([In, Out] ref bool nonLinearSegments);
        /// <summary>
        /// SpecialName flags this method as a property accessor. The type library describes a
        /// parameterised property, which C# cannot declare by name, so it is called as a method,
        /// get_IndexedEnumSegments(queryGeometry). It returns an enumerator interface rather than a
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);
        /// <summary>
        /// Restricted in the type library like the WKS methods, yet still directly callable from
        /// C#. It takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SynchronizeEmptyAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SegmentsChanged();
        /// <summary>
        /// Part-level counterpart of AddPoint and AddSegment, with the same optional before and
        /// after VARIANTs. inGeometry is typed as a general IGeometry, so the compiler accepts any
        /// geometry here; which kinds the polygon takes is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// Restricted, with an [Out] array: the part references are copied back into geometries
        /// after the call. SizeParamIndex=1 names Count, the parameter after Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryGeometries(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] geometries);
        /// <summary>
        /// Count is parameter 0, so SizeParamIndex=0. The array is [In] only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// Index-based insert of parts. SizeParamIndex=1 names Count, and nothing is copied back
        /// into the [In] array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometries(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// Same shape as AddGeometries, with Count at position 0. The two differ only in the native
        /// method they reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries(int Index, int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();
        /// <summary>
        /// The ICurve view adds Length and IsClosed to the geometry members. The class has no
        /// public Length or IsClosed, so reading either needs a cast to ICurve or to one of the
        /// polycurve or polygon interfaces, each of which has its own explicit copy.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType ICurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension ICurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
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
        /// Length is declared explicitly six times, for ICurve, IPolycurve, IPolycurve2, IPolygon,
        /// IPolygon2 and IPolygon3, and never publicly. The Area property further down, by
        /// contrast, is public.
        /// </summary>
        extern double ICurve.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ICurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// QueryFromPoint and QueryToPoint are public and fill caller-supplied points. The
        /// FromPoint and ToPoint properties, which return points, exist only as explicit
        /// implementations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Overloads QueryPoint(int, IPoint); the esriSegmentExtension first argument keeps the two
        /// overloads apart at compile time. DistanceAlongCurve is a double passed together with
        /// asRatio, and the point found is reported through outPoint, which the caller provides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// Three results come back through [In, Out] refs: DistanceAlongCurve, distanceFromCurve
        /// and bRightSide. Each must be assigned before the call because of C# ref rules, and each
        /// is both sent to and copied back from the native side. outPoint is a caller-supplied
        /// object as in QueryPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        /// <summary>
        /// tangent is an ILine the caller supplies, and Length is a double forwarded unchanged. No
        /// line is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        /// <summary>
        /// Same argument pattern as QueryTangent, with the caller-supplied ILine named Normal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// The subcurve comes back as a new ICurve through an out parameter, so the caller's
        /// variable need not be assigned first. It is written only if the call returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        /// <summary>
        /// No arguments and no return value; the effect lands on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();
        /// <summary>
        /// Besides the ICurve members, IPolycurve adds FromPoint and ToPoint with setters. Counting
        /// ICurve's explicit pair further down, the class declares six explicit copies of each of
        /// those properties, and none is public.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IPolycurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IPolycurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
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
        /// Densify, Generalize, Weed and Smooth are public, return nothing and take only doubles,
        /// so each alters this object in place. IPolycurve2, IPolygon, IPolygon2 and IPolygon3 have
        /// explicit copies of all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Smooth(double maxAllowableOffset);
        /// <summary>
        /// Results come back only through the three out parameters: SplitHappened, newPartIndex and
        /// newSegmentIndex. C# treats them as unassigned on entry and assigned after a normal
        /// return; if the native call fails, the exception means they must not be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Same three out results as SplitAtPoint. The split position is given as a double Distance
        /// together with asRatio instead of a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// IPolycurve2 repeats the IPolycurve members and adds explicit copies of Densify through
        /// SplitAtDistance. Its new members, SplitAtPoints and SplitAtDistances, follow as public
        /// methods.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IPolycurve2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IPolycurve2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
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
        /// Takes a vertex enumerator and returns a split-point enumerator rather than out
        /// parameters. projectOnto and createParts are VARIANT_BOOLs, and cutoffDistance is a plain
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint SplitAtPoints([MarshalAs(UnmanagedType.Interface)] IEnumVertex splitPoints, bool projectOnto, bool createParts, double cutoffDistance);
        /// <summary>
        /// distances crosses as a pointer to one double passed by ref, not as a managed array.
        /// distanceCount is a separate int with no SizeParamIndex linking the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSplitPoint SplitAtDistances(int distanceCount, ref double distances, bool asRatios, bool createParts);
        /// <summary>
        /// Public with no explicit copy anywhere in the class. It takes two doubles and modifies
        /// this object in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DensifyByAngle(double maxSegmentLength, double maxAngleDeviation);
        /// <summary>
        /// Fills a caller-supplied point, whereas the public Centroid property further down returns
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCentroid([MarshalAs(UnmanagedType.Interface)] IPoint Center);
        /// <summary>
        /// Same pattern as QueryCentroid: the result can only reach the caller through the supplied
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryLabelPoint([MarshalAs(UnmanagedType.Interface)] IPoint LabelPoint);
        /// <summary>
        /// The IPolygon view carries the IPolycurve2 members except the two enumerator-returning
        /// split methods. All of these are explicit, so they are reached through an IPolygon
        /// reference.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IPolygon.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IPolygon.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolygon.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolygon.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolygon.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolygon.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolygon.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolygon.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.ReverseOrientation();
        extern bool IPolygon.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Public, with explicit copies for IPolygon2 and IPolygon3. The ring is passed in as an
        /// interface pointer and another IRing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRing FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        /// <summary>
        /// exteriorRings is one interface reference passed by ref, not an array, so the signature
        /// carries no count. QueryExteriorRingsEx is the form that takes a sized [Out] array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        /// <summary>
        /// As in QueryExteriorRings, the result parameter is a single IRing passed by ref. The
        /// exterior ring argument is an ordinary input interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        /// <summary>
        /// Close and SimplifyPreserveFromTo take no arguments and return nothing, so both act on
        /// this object. IPolygon2 and IPolygon3 carry explicit copies of each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyPreserveFromTo();
        /// <summary>
        /// IPolygon2 repeats the IPolygon members and the ring methods above, and adds
        /// ExteriorRingCount and a ring-keyed indexer. Both additions exist only as explicit
        /// implementations.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IPolygon2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IPolygon2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolygon2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolygon2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolygon2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolygon2.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolygon2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolygon2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.ReverseOrientation();
        extern bool IPolygon2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRing IPolygon2.FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        /// <summary>
        /// Reachable only through an IPolygon2 or IPolygon3 reference, since the class declares no
        /// public ExteriorRingCount.
        /// </summary>
        extern int IPolygon2.ExteriorRingCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        /// <summary>
        /// The type library's parameterised property, keyed by an IRing and returning int, is
        /// expressed in C# as an explicit interface indexer. An explicit indexer cannot be reached
        /// from a PolygonClass reference, so call it as ((IPolygon2)p)[ring].
        /// </summary>
        extern int IPolygon2.this[[MarshalAs(UnmanagedType.Interface)] IRing exteriorRing] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.SimplifyPreserveFromTo();
        /// <summary>
        /// numExteriorRingsRequested is parameter 0, so SizeParamIndex=0 ties the array's length to
        /// it. The array is [Out], so the ring references written natively are copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryExteriorRingsEx(int numExteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IRing[] exteriorRings);
        /// <summary>
        /// Positions are exteriorRing 0, numInteriorRingsRequested 1 and interiorRings 2, hence
        /// SizeParamIndex=1. The array is [Out] as in QueryExteriorRingsEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IRing[] interiorRings);
        /// <summary>
        /// The [Out] array holds IPolygon references and is sized by numComponentsRequested at
        /// position 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectedComponents(int numComponentsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components);
        /// <summary>
        /// Positions are numComponentsRequested 0, numComponentsReturned 1, components 2 and
        /// moreComponentsExist 3. SizeParamIndex=0 therefore sizes the array by the requested
        /// count, not by numComponentsReturned, which comes back through an out parameter alongside
        /// moreComponentsExist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components, out bool moreComponentsExist);
        /// <summary>
        /// IPolygon3 repeats the IPolygon2 members and adds explicit copies of the four Ex and
        /// component methods. SimplifySpaghetti follows as its public addition.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] extern esriGeometryType IPolygon3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] extern esriGeometryDimension IPolygon3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        extern ISpatialReference IPolygon3.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IPolygon3.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolygon3.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolygon3.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint IPolygon3.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolygon3.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.ReverseOrientation();
        extern bool IPolygon3.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRing IPolygon3.FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        extern int IPolygon3.ExteriorRingCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        extern int IPolygon3.this[[MarshalAs(UnmanagedType.Interface)] IRing exteriorRing] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.SimplifyPreserveFromTo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryExteriorRingsEx(int numExteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IRing[] exteriorRings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IRing[] interiorRings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.GetConnectedComponents(int numComponentsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon3.GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components, out bool moreComponentsExist);
        /// <summary>
        /// Public with no explicit copy. It takes no arguments and acts on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifySpaghetti();
        /// <summary>
        /// DropMs has a single public form. DropZs and DropPointIDs further down follow the same
        /// pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropMs();
        /// <summary>
        /// MultiplyMs and OffsetMs exist both as public members and as explicit IMSegmentation
        /// copies. A call through IMSegmentation binds to the explicit slot; any other interface
        /// declaring them binds to the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetMs(double Offset);
        /// <summary>
        /// MMin and MMax are read-only and exist only on IMSegmentation, so a PolygonClass
        /// reference needs a cast to read them.
        /// </summary>
        extern double IMSegmentation.MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IMSegmentation.MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation.MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSegmentation.OffsetMs(double Offset);
        /// <summary>
        /// The result arrives as a COM VARIANT unpacked into object, so the caller casts it. Its
        /// runtime type depends on what the native side places in the VARIANT, which the compiler
        /// cannot check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMsAtDistance(double Distance, bool asRatio);
        /// <summary>
        /// Three out results, as in SplitAtDistance, with the M value to insert given first.
        /// Distance and asRatio follow in the same order as elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertMAtDistance(double M, double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// The parameter order is asRatio then M, the reverse of GetMsAtDistance's Distance then
        /// asRatio. A swapped call fails to compile, because bool and double do not convert into
        /// each other. The result is again a VARIANT unpacked into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDistancesAtM(bool asRatio, double M);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseMsOrder();
        /// <summary>
        /// Four ints in the order fromPart, FromPoint, toPart, ToPoint. They share one type, so the
        /// compiler cannot catch a swapped pair; named arguments keep calls readable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateMsBetween(int fromPart, int FromPoint, int toPart, int ToPoint);
        /// <summary>
        /// Two doubles and no return value; the M values this object holds are the only place a
        /// result can go.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAndInterpolateMsBetween(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMsAsDistance(bool asRatio);
        /// <summary>
        /// The extrapolation style is followed by the same four-int part and point layout as
        /// InterpolateMsBetween, with the same risk of silently swapped ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtrapolateMs(esriExtrapolationEnum extrapolationStyle, int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalculateNonSimpleMs();
        /// <summary>
        /// Returns a new geometry collection rather than altering this object. M and LateralOffset
        /// are plain doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetPointsAtM(double M, double LateralOffset);
        /// <summary>
        /// Also returns a new collection. fromM and toM pass straight through as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryCollection GetSubcurveBetweenMs(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropZs();
        /// <summary>
        /// As with the M methods, MultiplyZs and OffsetZs have public forms and explicit IZ copies,
        /// and the static type of the reference picks the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyZs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetZs(double Offset);
        /// <summary>
        /// ZMin and ZMax exist only on IZ, so reading them from a PolygonClass reference needs an
        /// IZ cast.
        /// </summary>
        extern double IZ.ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double IZ.ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IZ.MultiplyZs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IZ.OffsetZs(double Offset);
        /// <summary>
        /// The surface goes in as an interface pointer; the method returns nothing, so the
        /// interpolated values can only land on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateFromSurface([MarshalAs(UnmanagedType.Interface)] IFunctionalSurface interpolationSurface);
        /// <summary>
        /// Four ints in the order startPart, StartPoint, endPart, EndPoint, with the same swap risk
        /// as InterpolateMsBetween.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateZsBetween(int startPart, int StartPoint, int endPart, int EndPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalculateNonSimpleZs();
        /// <summary>
        /// One double and no return value; the change lands on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConstantZ(double zLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropPointIDs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate();
        /// <summary>
        /// This is an overload, not an override: object.Equals(object) and GetHashCode are
        /// untouched. A call with an argument of static type IGeometry or PolygonClass picks this
        /// native geometric comparison, while one with an object-typed argument, and any hash-based
        /// collection, uses the inherited Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Touches, Contains, Within, Disjoint, Crosses and Overlaps each take one IGeometry and
        /// return a bool converted from the COM boolean. A failing call throws rather than
        /// returning false, so a false result means the native test actually ran.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Touches([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Within([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Crosses([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Overlaps([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// relationDescription is marshaled as a COM BSTR. Its format is interpreted entirely by
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Relation([MarshalAs(UnmanagedType.Interface)] IGeometry other, [MarshalAs(UnmanagedType.BStr)] string relationDescription);
        /// <summary>
        /// Fills the caller's nearest point, whereas ReturnNearestPoint just below returns a new
        /// one. Both take the same esriSegmentExtension argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// Returns the distance as a double. Any native failure is raised as an exception rather
        /// than reported through a sentinel value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Public Simplify serves ITopologicalOperator; ITopologicalOperator2 has its own explicit
        /// copy below. The same split applies to Buffer, ConvexHull, Boundary, Intersect, Union,
        /// ConstructUnion, Difference, SymmetricDifference, the clip methods, Cut and
        /// TopologyCache.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();
        /// <summary>
        /// Returns a new geometry and leaves this one as it is, unlike the in-place Clip. Distance
        /// is a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer(double Distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// Public read-only property, with an explicit ITopologicalOperator2 copy further down.
        /// </summary>
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// resultDimension is passed as an esriGeometryDimension and selects the dimension of the
        /// returned geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Takes an enumerator of geometries and returns nothing, so the union it builds can only
        /// land in this object. Union, by contrast, returns a new geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// In place: the method returns nothing, so this object itself is clipped. QueryClipped
        /// instead writes into a clippedGeometry the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Like QueryClipped, with an extra denseDistance double. The result goes into the supplied
        /// geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// The two pieces come back through out parameters, so the caller's variables need not be
        /// assigned first. They are written only on a normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        /// <summary>
        /// In-place counterpart of QueryClippedDense: this object is clipped, and nothing is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// Restricted. The handle comes back as a plain int through an out parameter; ComAliasName
        /// only records its type-library name, TopologyHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// IsSimple and IsKnownSimple are read-only and exist only on ITopologicalOperator2, so
        /// they need that cast.
        /// </summary>
        extern bool ITopologicalOperator2.IsSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ITopologicalOperator2.IsKnownSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These explicit ITopologicalOperator2 members mirror the public ones above with identical
        /// signatures. Which slot a call reaches depends only on the static type of the reference.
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
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void ITopologicalOperator2.TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// numBuffers is parameter 0, so SizeParamIndex=0 names it as the length of distances. The
        /// results come back as a geometry enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGeometry ConstructBuffers(int numBuffers, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] double[] distances);
        /// <summary>
        /// No arguments and no return value; the effect lands on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipToDomain();
        /// <summary>
        /// Returns a new geometry built from this one and other; neither is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry IntersectMultidimension([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Returns a bool and also reports through four [In, Out] refs (hitDistance, hitPartIndex,
        /// hitSegmentIndex, bRightSide) plus a caller-supplied hitPoint. Each ref must be assigned
        /// before the call; searchRadius and geometryPart are plain inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out] ref double hitDistance, [In, Out] ref int hitPartIndex, [In, Out] ref int hitSegmentIndex, [In, Out] ref bool bRightSide);
        /// <summary>
        /// offsetHow and bevelRatio are optional VARIANTs like AddPoint's before and after, so
        /// omitting them passes Type.Missing. The constructed result replaces this object's
        /// content, since nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructOffset([MarshalAs(UnmanagedType.Interface)] IPolycurve inCurve, double Offset, [Optional, MarshalAs(UnmanagedType.Struct)] ref object offsetHow, [Optional, MarshalAs(UnmanagedType.Struct)] ref object bevelRatio);
        /// <summary>
        /// Builds into this object from the curve p, a double r and an int recursionLevel; no
        /// result is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructKoch([MarshalAs(UnmanagedType.Interface)] IPolycurve p, double r, int recursionLevel);
        /// <summary>
        /// extensionFlags is passed as a plain int. extensionsPerformed is a ref bool without [In,
        /// Out] attributes, but a ref parameter is still marshaled both ways, so it must be
        /// assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructExtended([MarshalAs(UnmanagedType.Interface)] ICurve fromCurve, [MarshalAs(UnmanagedType.Interface)] ICurve toCurve, int extensionFlags, ref bool extensionsPerformed);
        /// <summary>
        /// [In] ref Guid hands the native side a pointer to the caller's Guid without copying it
        /// back. The runtime's HRESULT translation consults ISupportErrorInfo on the native object
        /// when deciding whether to read rich error information for an exception's message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// The public GetClassID serves IPersist; IPersistStream has the explicit copy just below.
        /// Both return the class's Guid through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so only a failing HRESULT becomes visible, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save exchange the object's state with a COM IStream passed as an [In] interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an [In] int rather than a bool, so it crosses as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back through an out _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The copy comes back typed as IClone, so the caller casts it to IPolygon or another
        /// interface to use it as a polygon. Each such cast performs a COM QueryInterface on the
        /// new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// src is an [In] IClone pointer, and the method returns nothing, so the copied state lands
        /// on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical from IClone and Equals(IGeometry) from the relational interface
        /// are three separate native calls. None of them affects object.Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The 2D transforms Move, MoveVector, Scale, Rotate and Transform return nothing, so each
        /// changes this object in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Origin is a caller-supplied point; sx and sy are separate factors for the two axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction is an esriTransformDirection enum paired with an ITransformation, both passed
        /// straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        /// <summary>
        /// The 3D counterparts: Move3D, MoveVector3D, Scale3D, RotateVector3D and Transform3D, each
        /// in place with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move3D(double dx, double dy, double dz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D axis, double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation3D Transformation);
        /// <summary>
        /// Unlike the other transforms, this one returns a new geometry and leaves this object
        /// unchanged by its signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] IVector3D planarNorm);
        /// <summary>
        /// The members from here on spell out their attributes with fully qualified names, which
        /// are the same attributes as the short forms used above. Centroid and Area are public
        /// read-only properties; Centroid returns a point, where QueryCentroid fills one.
        /// </summary>
        public virtual extern IPoint Centroid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern double Area { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MAware and ZAware are public read-write properties, so M and Z awareness can be switched
        /// directly on a PolygonClass reference without a cast.
        /// </summary>
        public virtual extern bool MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PointCount is read-only. The matching getter below takes an int index.
        /// </summary>
        public virtual extern int PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// C# cannot declare the named parameterised property, so its getter is called directly as
        /// get_Point(i).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPoint get_Point(int i);
        public virtual extern bool ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SpatialReference, Envelope, IsEmpty, GeometryType and Dimension have no public form
        /// anywhere in the class. Code holding a PolygonClass reference must cast first, for
        /// example ((IGeometry)p).IsEmpty.
        /// </summary>
        extern ISpatialReference IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ICurve's explicit ToPoint and FromPoint complete the six explicit copies of each
        /// property. They are settable only through an ICurve reference or one of the other five
        /// interfaces.
        /// </summary>
        extern IPoint ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern IEnvelope IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IPoint ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_Geometry and get_Segment are getters of parameterised properties and are called as
        /// methods with an int index, as with get_Point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.ISegment get_Segment(int Index);
        /// <summary>
        /// GeometryCount and SegmentCount are public read-only ints, so unlike most geometry
        /// properties they can be read without a cast.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int SegmentCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
