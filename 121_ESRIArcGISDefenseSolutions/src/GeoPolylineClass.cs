/*
 * Wraps a native COM polyline object as a managed class: each method and property accessor is an
 * extern stub that the runtime forwards to the one native object created from the class GUID, so
 * no geometry logic runs in managed code. The class implements the ArcGIS geometry, curve,
 * collection, topology, transform and persistence interfaces. A member shared by several
 * interfaces is either one public virtual stub or a separate explicit stub per interface, and the
 * type of the caller's reference decides which stub runs. Data crosses as interface pointers,
 * WKSPoint structs, or arrays whose length is given by a Count argument. Results come back as
 * return values, out or ref parameters, or written into objects the caller passes in. No member
 * preserves its signature, so a failing HRESULT surfaces as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// ComImport makes this class a wrapper for a native COM class. The Guid is the class
    /// identifier the runtime uses to create the native object when this type is constructed with
    /// new, and each instance is a runtime-callable wrapper around exactly one native object.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the object only through the interfaces listed. FCanCreate only records that the type
    /// library marks the class as creatable.
    /// </summary>
    [ComImport]
    [Guid("F45A5F4B-99A9-40A6-9918-6760C584363C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GeoPolylineClass : GeoPolyline, IGeoPolyline, IClone, IConstructCurve, IGeometry2, IGeometry, IGeometryCollection, IHitTest, IPersist, IPersistStream, IPointCollection, IPolycurve, ICurve, IProximityOperator, ISegmentCollection, ISpatialIndex, ITopologicalOperator, ITopologicalOperator2, ITransform2D, IPolyline, IPolyline2, IPolyline3
    {
        // IClone
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Assign's src is marked In, so only the interface pointer goes to native code and nothing
        /// is copied back into the argument. Clone above returns an IClone, which callers cast to
        /// the interface they need. On a COM reference that cast is answered by a QueryInterface
        /// call on the native object, and a refused cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// With no MarshalAs, a bool result on these COM methods is marshaled as VARIANT_BOOL: the
        /// native 16-bit value, 0 for false and -1 for true, becomes a managed bool. The same
        /// default applies to every bool parameter and return value in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// IsIdentical has the same shape as IsEqual. Both take the other object as an interface
        /// pointer, so a null argument reaches native code as a null pointer, and any failure
        /// HRESULT returned for it is raised in managed code as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        // IConstructCurve
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructOffset([MarshalAs(UnmanagedType.Interface)] IPolycurve inCurve, double Offset, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object offsetHow, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object bevelRatio);
        /// <summary>
        /// Each Construct method returns void and takes its source curve as an argument, so the
        /// constructed shape can only be seen afterwards through this object. ConstructOffset's
        /// offsetHow and bevelRatio are Optional object parameters passed by reference as VARIANTs;
        /// a C# caller may leave them out, and an omitted one is sent as a missing-value VARIANT.
        /// recursionLevel is a plain 4-byte int that the managed side passes through without any
        /// range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructKoch([MarshalAs(UnmanagedType.Interface)] IPolycurve p, double r, int recursionLevel);
        /// <summary>
        /// extensionsPerformed is In and Out by reference: the caller's starting value goes to
        /// native code, and whatever native code writes is copied back into the same variable.
        /// extensionFlags is a plain int, so combining flag values is up to the caller and nothing
        /// on the managed side validates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructExtended([MarshalAs(UnmanagedType.Interface)] ICurve fromCurve, [MarshalAs(UnmanagedType.Interface)] ICurve toCurve, int extensionFlags, [In] [Out] ref bool extensionsPerformed);

        // IGeometry2
        public virtual extern esriGeometryType GeometryType
        {
            // On an extern property the MethodImpl attribute sits on each accessor, because the
            // get and set accessors are the methods the runtime binds to native interface slots.
            // By C# interface mapping, this public GeometryType serves every listed interface that
            // declares a matching member and has no explicit implementation further down.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Enum results such as esriGeometryDimension cross the boundary as their underlying
        /// integer and are read back as the enum type. A native value that matches no named member
        /// therefore arrives as an unnamed enum value, not as an error.
        /// </summary>
        public virtual extern esriGeometryDimension Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SpatialReference has both accessors. The setter's param attribute sends the value as an
        /// interface pointer, so assigning null passes a null pointer to native code and it is that
        /// code's reply that decides whether the call succeeds.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Every getter here is a native call on each read and nothing is cached on the managed
        /// side. A value such as IsEmpty read before a mutating call like SetEmpty, AddPoint or
        /// RemoveGeometries must be read again afterwards.
        /// </summary>
        public virtual extern bool IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SetEmpty takes and returns nothing. Whatever it does is visible only through later reads
        /// on this same object, such as IsEmpty, PointCount or GeometryCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// QueryEnvelope returns nothing and writes its result into an envelope the caller
        /// supplies, so the caller creates that IEnvelope before the call. The Envelope property
        /// below is the form that returns an interface pointer instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        public virtual extern IEnvelope Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Project and the normalizing methods after it return void and hand back no object. Any
        /// change they make stays on this object, so a caller that needs the geometry as it was
        /// must keep a copy, for example from Clone, before calling them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        /// <summary>
        /// GeoNormalize and GeoNormalizeFromLongitude differ only by the Longitude double, which is
        /// passed by value; neither takes a spatial reference argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// This public ProjectEx is the only ProjectEx stub in the class. Its arguments are passed
        /// by value except GeoTransformation, an interface pointer that the marshaler sends as a
        /// null pointer when null. bAngularDensify is a VARIANT_BOOL and maxSegmentLength and
        /// maxDeviation are plain 8-byte doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        // IGeometry
        extern esriGeometryType IGeometry.GeometryType
        {
            // The explicit IGeometry members repeat members that are declared publicly above.
            // IGeometry has its own native interface table, so each explicit stub is bound to
            // IGeometry's slot: a call made through an IGeometry reference lands here, and a call
            // through the class type uses the public stub. The same pattern repeats below for
            // IPolycurve, ICurve, ITopologicalOperator2 and the three IPolyline interfaces.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension IGeometry.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The explicit SpatialReference uses the same Interface marshaling on both accessors as
        /// the public one, so null and non-null values behave the same way through either path.
        /// </summary>
        extern ISpatialReference IGeometry.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IGeometry.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// An explicit stub such as IGeometry.SetEmpty cannot be called on a GeoPolylineClass
        /// variable directly. The caller first casts or assigns the object to IGeometry, and the
        /// call then goes through that interface's table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry.GeoNormalizeFromLongitude(double Longitude);

        // IGeometryCollection
        public virtual extern int GeometryCount
        {
            // GeometryCount is the part count that bounds the zero-based part indices used by
            // get_Geometry, QueryGeometries, InsertGeometries and RemoveGeometries. For example,
            // with 3 parts the indices run 0 to 2, and RemoveGeometries(1, 2) names parts 1 and 2.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// get_Geometry is a COM indexed property. C# cannot declare a property that takes an
        /// argument, so it appears as a method with the get_ prefix. Index is passed by value as a
        /// 4-byte int, and the part comes back as an IGeometry interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry get_Geometry(int Index);
        /// <summary>
        /// before and after are optional VARIANTs passed by reference, and an omitted one is sent
        /// as a missing-value VARIANT. In this geometry library at most one of them is given,
        /// holding the index the new part is placed before or after; leaving both out appends the
        /// part.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; it does not restrict calls.
        /// This public form passes a single interface reference by out, while the explicit
        /// IGeometryCollection.QueryGeometries near the end of the class takes an array whose
        /// length Count states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] out IGeometry geometries);
        /// <summary>
        /// This public AddGeometries takes a by-ref interface reference, which marshals as a
        /// pointer to one interface pointer. The array overload near the end of the class, reached
        /// through an IGeometryCollection reference, is the array form of the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddGeometries(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        /// <summary>
        /// AddGeometryCollection takes another collection object, so parts move in one native call
        /// without building a managed array on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// InsertGeometries takes Index as the starting position in the existing part list and
        /// Count for the entries being supplied. Like AddGeometries, its public form passes only a
        /// by-ref interface reference, and the array form sits among the explicit stubs at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertGeometries(int Index, int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometries(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        /// <summary>
        /// SetGeometryCollection and SetGeometries take their new parts from the argument, while
        /// RemoveGeometries below takes only a start index and a count. All of these return void,
        /// so GeometryCount has to be read again to see their effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries(int Index, int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();

        // IHitTest
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In] [Out] ref double hitDistance, [In] [Out] ref int hitPartIndex, [In] [Out] ref int hitSegmentIndex, [In] [Out] ref bool bRightSide);

        // IPersist, IPersistStream
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. The public stub serves IPersist and
        /// this explicit one serves IPersistStream. Both return the class identifier through an out
        /// Guid, which needs no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take an esriSystem IStream interface pointer and no offset argument, so
        /// they work from whatever position the stream is at. A caller that saves several objects
        /// to one stream must load them back in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a plain 4-byte int, not a bool. Following the IPersistStream convention,
        /// a nonzero value asks for the dirty state to be cleared after saving and 0 keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax returns its size estimate through an out _ULARGE_INTEGER struct, so the
        /// 64-bit value arrives in the struct's fields rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        // IPointCollection
        public virtual extern int PointCount
        {
            // PointCount counts vertices across all parts of the polyline. With two parts of 3 and
            // 4 vertices it reads 7, and the zero-based indices used by get_Point, UpdatePoint and
            // QueryPoint then run 0 to 6.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// get_Point is the indexed Point property exposed as a method. It takes i by value and
        /// returns an IPoint interface pointer, and a failure the native side reports for the index
        /// is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_Point(int i);
        /// <summary>
        /// AddPoint has the same optional before and after VARIANTs as AddGeometry; omitting both
        /// is the plain append call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// UpdatePoint passes the index by value and the replacement as an interface pointer, and
        /// it returns void. Any failure native code reports for either argument reaches the caller
        /// only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// This public QueryPoints passes its point by reference with no In or Out attribute, which
        /// by default marshals in both directions. The explicit IPointCollection.QueryPoints near
        /// the end takes an array of Count points instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] ref IPoint Points);
        /// <summary>
        /// InsertPoints, AddPoints and SetPoints below mark their by-ref point In, so nothing is
        /// copied back into the caller's variable. Their collection forms, InsertPointCollection,
        /// AddPointCollection and SetPointCollection, take a whole IPointCollection instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertPoints(int Index, int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddPoints(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPoints(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// RemovePoints takes a zero-based start index and a count, both by value. For example,
        /// with PointCount 7, RemovePoints(5, 2) names the last two vertices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoints(int Index, int Count);
        /// <summary>
        /// EnumVertices returns an IEnumVertex interface pointer. The enumeration itself runs in
        /// native code, and nothing is walked on the managed side when the property is read.
        /// </summary>
        public virtual extern IEnumVertex EnumVertices
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The WKS methods are FRestricted, a type-library flag that keeps them away from scripting
        /// clients but leaves them callable from C#. The public forms pass one WKSPoint by ref,
        /// which marshals as a pointer to that struct. The explicit forms near the end pass a
        /// WKSPoint[] whose length the Count parameter states. ComAliasName only records the
        /// struct's type-library name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AddWKSPoints(int Count, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetWKSPoints(int Count, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint pointStructures);
        /// <summary>
        /// QueryWKSPoints marks its struct out, so no value goes in and whatever native code writes
        /// is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void QueryWKSPoints(int Index, int Count, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] out WKSPoint pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void InsertWKSPoints(int Index, int Count, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint newPoints);
        /// <summary>
        /// ReplacePoints takes two counts. comingIn is the number of entries in newPoints, and
        /// goingAway is a separate count of existing vertices starting at Index. The explicit array
        /// overload near the end sizes its array with comingIn, so a 2-element array with goingAway
        /// 3 is a valid call shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [In] [MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        /// <summary>
        /// ReplacePointCollection has no comingIn parameter, because the incoming points arrive as
        /// a collection object rather than an array plus a count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// This QueryPoint takes an int vertex index and writes into a caller-supplied IPoint. The
        /// QueryPoint further down takes a segment extension and a distance instead, and C# picks
        /// between the two overloads by their parameter types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        // IPolycurve
        extern esriGeometryType IPolycurve.GeometryType
        {
            // The IPolycurve block repeats the geometry members as explicit stubs bound to
            // IPolycurve's own table. The curve members that follow, from Length through
            // SplitAtDistance, are public and serve any listed interface that declares them
            // without an explicit stub.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension IPolycurve.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ISpatialReference IPolycurve.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IPolycurve.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolycurve.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolycurve.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Length is a double that is read from native code on every access. QueryPoint,
        /// GetSubcurve and SplitAtDistance measure along the same scale when their asRatio flag is
        /// false.
        /// </summary>
        public virtual extern double Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// FromPoint and ToPoint have setters as well as getters, and the setter sends an IPoint
        /// interface pointer. QueryFromPoint and QueryToPoint are the forms that write into a point
        /// the caller supplies instead of returning one.
        /// </summary>
        public virtual extern IPoint FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        public virtual extern IPoint ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// With asRatio true, DistanceAlongCurve is read as a fraction of the curve's length. On a
        /// curve of Length 200, 0.25 names the point 50 units from the start; with asRatio false
        /// the same spot is asked for by passing 50. The extension argument picks how a distance
        /// beyond the curve's ends is treated, and outPoint must be an existing point that the call
        /// writes into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// DistanceAlongCurve, distanceFromCurve and bRightSide are In and Out by reference. The
        /// caller supplies variables with any starting value and reads the results from them after
        /// the call. asRatio also decides whether the distance along the curve comes back as a
        /// fraction or as a length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        /// <summary>
        /// QueryTangent and QueryNormal take a position, given by DistanceAlongCurve and asRatio,
        /// plus a separate Length for the line they produce, and write into a caller-supplied
        /// ILine. That Length argument is unrelated to the Length property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        /// <summary>
        /// GetSubcurve returns its result through an out ICurve, so the caller creates nothing
        /// beforehand. With asRatio true, fromDistance 0.2 and toDistance 0.5 on a curve of length
        /// 100 cover the stretch from 20 to 50.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();
        public virtual extern bool IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Densify, Generalize, Weed and Smooth return void and change this object's vertices.
        /// Their tolerance doubles are passed by value, and these stubs do not check for zero or
        /// negative values before the native call.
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
        /// SplitAtPoint reports through three out parameters: SplitHappened as a VARIANT_BOOL, and
        /// newPartIndex and newSegmentIndex as ints. Out parameters need no initial value.
        /// projectOnto and createPart are plain flags passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// SplitAtDistance locates the split with distance and asRatio the same way QueryPoint
        /// does: distance 0.5 with asRatio true asks for the midpoint, and with asRatio false it
        /// means 0.5 units from the start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        // ICurve
        extern esriGeometryType ICurve.GeometryType
        {
            // The ICurve block gives ICurve its own explicit stubs, both for the geometry members
            // and for the curve members from Length to IsClosed. The explicit list for ICurve ends
            // at IsClosed.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension ICurve.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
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
        /// <summary>
        /// Reading Length through an ICurve reference runs this stub instead of the public Length.
        /// Both forward to the same native object behind this wrapper.
        /// </summary>
        extern double ICurve.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint ICurve.FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve.ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        /// <summary>
        /// The ICurve form of GetSubcurve keeps the out ICurve result, so it behaves at the call
        /// site exactly like the public GetSubcurve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.ReverseOrientation();
        extern bool ICurve.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // IProximityOperator
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        /// <summary>
        /// ReturnNearestPoint gives back an interface pointer, whereas QueryNearestPoint above
        /// writes into a nearest point the caller provides. Both take the query point p and a
        /// segment extension choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, esriSegmentExtension extension);
        /// <summary>
        /// ReturnDistance takes any IGeometry and returns a double by value; the distance is its
        /// only result, and no argument is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        // ISegmentCollection
        public virtual extern int SegmentCount
        {
            // SegmentCount bounds the zero-based segment indices used by get_Segment,
            // InsertSegments, ReplaceSegments and RemoveSegments.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// get_Segment is the indexed Segment property exposed as a method, returning an ISegment
        /// interface pointer for index i.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISegment get_Segment(int i);
        /// <summary>
        /// AddSegment uses the same optional before and after VARIANTs as AddPoint and AddGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// The hidden segment methods pass one ISegment by ref or out. Their array forms near the
        /// end of the class are reached through an ISegmentCollection reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void QuerySegments(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] out ISegment segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddSegments(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertSegments(int Index, int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// InsertSegmentCollectionEx adds start and Count to InsertSegmentCollection's Index, so
        /// only a slice of newSegments is used. For example, with Index 2, start 1 and Count 3,
        /// segments 1 to 3 of newSegments go in at position 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSegmentCollectionEx(int Index, int start, int Count, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// ReplaceSegments passes its segment by ref with no In attribute, so by default it
        /// marshals in both directions. The explicit array form near the end is not among the
        /// ISegmentCollection stubs shown, so this public stub serves that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// RemoveSegments adds a closeGap flag to the start index and count. The flag is passed as
        /// a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
        /// <summary>
        /// SetCircle and SetRectangle take the whole shape from their arguments, a center point and
        /// radius or an envelope, and return void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double circleRadius);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetSegments(int Count, [In] [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// EnumSegments and EnumCurve return enumerator interface pointers, and the walking happens
        /// in native code.
        /// </summary>
        public virtual extern IEnumSegment EnumSegments
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        public virtual extern IEnumCurve EnumCurve
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// HasNonLinearSegments returns its answer through an In/Out ref bool rather than a return
        /// value. The caller declares a bool, passes it by ref, and reads it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HasNonLinearSegments([In] [Out] ref bool nonLinearSegments);
        /// <summary>
        /// get_IndexedEnumSegments is an indexed property that takes an IGeometry argument. C#
        /// exposes it as a get_ method that returns an IEnumSegment pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)] IGeometry queryGeometry);
        /// <summary>
        /// SynchronizeEmptyAttributes carries the FRestricted type-library flag, which hides it
        /// from scripting clients but still allows calls from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SynchronizeEmptyAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SegmentsChanged();

        // ISpatialIndex
        public virtual extern bool AllowIndexing
        {
            // AllowIndexing has both accessors, each bound separately to the native get and put
            // slots, and its value travels as a VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate();

        // ITopologicalOperator
        public virtual extern bool IsSimple
        {
            // IsSimple is read-only, while IsKnownSimple below can also be assigned. Both travel
            // as VARIANT_BOOL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IsKnownSimple has no explicit ITopologicalOperator2 stub in this class, so calls through
        /// either topological interface resolve to this public property wherever that interface
        /// declares it.
        /// </summary>
        public virtual extern bool IsKnownSimple
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Simplify takes no arguments and returns void, so IsSimple or IsKnownSimple must be read
        /// afterwards to see the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();
        /// <summary>
        /// Buffer, ConvexHull, Intersect, Union, Difference and SymmetricDifference return their
        /// result typed only as IGeometry. The caller casts it to the interface it expects, and
        /// that cast triggers a QueryInterface that throws when refused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer(double distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// resultDimension is an esriGeometryDimension enum passed as its integer value. It chooses
        /// the dimension of the geometry Intersect returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// ConstructUnion takes an IEnumGeometry and returns void, so the union lands in this
        /// object rather than in a returned value.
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
        /// Clip returns void and works on this object, while QueryClipped and QueryClippedDense
        /// write into a clippedGeometry the caller supplies. The Dense forms add a denseDistance
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Cut returns both pieces through out IGeometry parameters, so the caller declares two
        /// variables and needs no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        /// <summary>
        /// Boundary is a get-only property that returns an IGeometry interface pointer on each
        /// read.
        /// </summary>
        public virtual extern IGeometry Boundary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// TopologyCache returns its handle through an out int. The ComAliasName only records the
        /// type-library alias TopologyHandle for that int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);

        // ITopologicalOperator2
        extern bool ITopologicalOperator2.IsSimple
        {
            // ITopologicalOperator2 repeats the ITopologicalOperator members as explicit stubs
            // bound to its own table, from IsSimple through TopologyCache. Its additional members,
            // ConstructBuffers, ClipToDomain and IntersectMultidimension, are public.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Simplify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Buffer(double distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.ConvexHull();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, esriGeometryDimension resultDimension);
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
        extern IGeometry ITopologicalOperator2.Boundary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void ITopologicalOperator2.TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// This public ConstructBuffers takes one double by In ref, which marshals as a pointer to
        /// that double. The explicit ITopologicalOperator2.ConstructBuffers at the end of the class
        /// takes a double[] whose length numBuffers states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGeometry ConstructBuffers(int numBuffers, [In] ref double distances);
        /// <summary>
        /// ClipToDomain takes no arguments and returns void, so its effect shows only in this
        /// object's later state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipToDomain();
        /// <summary>
        /// IntersectMultidimension takes only the other geometry, with no resultDimension argument,
        /// and returns an IGeometry pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry IntersectMultidimension([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        // ITransform2D
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        /// <summary>
        /// MoveVector takes its offset as an ILine instead of the two doubles Move takes. Like
        /// Move, it returns void, so the shift applies to this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// sx and sy are separate factors applied about Origin. For example, sx 2 and sy 1 double
        /// each vertex's x-distance from Origin and leave the y-distances unchanged. The stub
        /// passes 0 or negative factors through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        /// <summary>
        /// Rotate takes an Origin point and a rotationAngle double passed by value, and it returns
        /// void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
        /// <summary>
        /// Transform takes a direction enum and an ITransformation interface pointer; a null
        /// transformation reaches native code as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);

        // IPolyline
        extern esriGeometryType IPolyline.GeometryType
        {
            // The IPolyline block has explicit stubs from GeometryType through SplitAtDistance.
            // Reshape and SimplifyNetwork after it are public, so any listed interface that
            // declares them without an explicit stub, and any call through the class type, ends up
            // there.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension IPolyline.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ISpatialReference IPolyline.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IPolyline.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Length read through an IPolyline reference runs this explicit getter; it returns the
        /// same double type as the public Length.
        /// </summary>
        extern double IPolyline.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint IPolyline.FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline.ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.ReverseOrientation();
        extern bool IPolyline.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.Smooth(double maxAllowableOffset);
        /// <summary>
        /// Through IPolyline, SplitAtPoint keeps the same three out parameters as the public form,
        /// so the call sites look the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Reshape takes the reshaping path as an IPath and returns a VARIANT_BOOL. IPolyline2 and
        /// IPolyline3 have their own explicit Reshape stubs further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        /// <summary>
        /// SimplifyNetwork takes no arguments and returns void; its explicit IPolyline2 and
        /// IPolyline3 counterparts follow below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyNetwork();

        // IPolyline2
        extern esriGeometryType IPolyline2.GeometryType
        {
            // IPolyline2 gets explicit stubs for the whole IPolyline member list, Reshape and
            // SimplifyNetwork included. Its one addition, get_EnumShortestPath, is public.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension IPolyline2.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ISpatialReference IPolyline2.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IPolyline2.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline2.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolyline2.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint IPolyline2.FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline2.ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.ReverseOrientation();
        extern bool IPolyline2.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        extern void IPolyline2.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// A call to Reshape through IPolyline2 runs this explicit stub rather than the public one;
        /// the VARIANT_BOOL result is the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPolyline2.Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline2.SimplifyNetwork();
        /// <summary>
        /// get_EnumShortestPath is an indexed property with four int arguments, giving the start
        /// and end as part index and point index. Here FromPoint and ToPoint are ints and have
        /// nothing to do with the IPoint properties of the same names. The result is an
        /// IEnumSegment pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSegment get_EnumShortestPath(int fromPart, int FromPoint, int toPart, int ToPoint);

        // IPolyline3
        extern esriGeometryType IPolyline3.GeometryType
        {
            // IPolyline3 gets explicit stubs for every IPolyline2 member, get_EnumShortestPath
            // included. Its addition, TouchCut, has a public form and a separate explicit form
            // further down.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern esriGeometryDimension IPolyline3.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern ISpatialReference IPolyline3.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IPolyline3.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolyline3.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolyline3.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPoint IPolyline3.FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolyline3.ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.ReverseOrientation();
        extern bool IPolyline3.IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        extern void IPolyline3.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPolyline3.Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.SimplifyNetwork();
        /// <summary>
        /// Through IPolyline3, get_EnumShortestPath takes the same four ints and returns the same
        /// IEnumSegment pointer type as the public form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSegment IPolyline3.get_EnumShortestPath(int fromPart, int FromPoint, int toPart, int ToPoint);
        /// <summary>
        /// The public TouchCut returns both pieces as out parameters, so callers need not
        /// initialize them, and it marks the cutter In. The explicit IPolyline3.TouchCut below uses
        /// ref for both results instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TouchCut([In] [MarshalAs(UnmanagedType.Interface)] IPolyline pCutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppLeftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppRightGeom);
        /// <summary>
        /// This array form is reached only through an IGeometryCollection reference. SizeParamIndex
        /// 0 names Count, the first parameter, as the length of newGeometries, so a call with three
        /// parts passes Count 3 and an array of three geometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.AddGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        /// <summary>
        /// SizeParamIndex 1 names Count, which follows Index, as the array's length. For example,
        /// InsertGeometries(2, 3, parts) expects parts to hold three geometries that go in from
        /// position 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.InsertGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In()] IGeometry[] newGeometries);
        /// <summary>
        /// The array is marked Out, so the pointers native code writes into it are copied back. The
        /// caller allocates it beforehand with at least Count slots: for Index 1 and Count 2, a new
        /// IGeometry[2] receives parts 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), Out()] IGeometry[] geometries);
        /// <summary>
        /// SetGeometries sizes its In array by Count, the first parameter, like AddGeometries does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.SetGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        /// <summary>
        /// AddPoints sends an In array of IPoint pointers whose length Count states. Nothing is
        /// copied back into the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.AddPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        /// <summary>
        /// AddWKSPoints passes an In WKSPoint array sized by Count, the first parameter. The
        /// ComAliasName here records only the short struct name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.AddWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In, ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// InsertPoints sizes its array by Count, which follows Index (SizeParamIndex 1). For
        /// example, InsertPoints(0, 2, pts) passes two points for the start of the vertex list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.InsertPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        /// <summary>
        /// InsertWKSPoints uses the same Index and Count layout as InsertPoints, but with WKSPoint
        /// structs instead of interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// This array has no In or Out attribute, and an array passed by value defaults to In. The
        /// interface pointers go to native code, but the slots are not copied back, so results
        /// reach the caller only through the point objects already in the array. Each slot must
        /// therefore hold a created point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        /// <summary>
        /// QueryWKSPoints marks its struct array Out, so the caller allocates at least Count
        /// elements and reads the coordinates from them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// SizeParamIndex 1 names comingIn, not goingAway, as the length of newPoints. For example,
        /// ReplacePoints(4, 2, 3, pts) sends a two-element array while naming three existing
        /// vertices from index 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.ReplacePoints(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        /// <summary>
        /// SetPoints sends an In array sized by its first parameter, Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.SetPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        /// <summary>
        /// SetWKSPoints is the struct-array counterpart of SetPoints, with the same Count-first
        /// sizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// Through an IPolyline3 reference, TouchCut's two results are ref, so each variable must
        /// be definitely assigned before the call (null will do), unlike the public out form above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolyline3.TouchCut([MarshalAs(UnmanagedType.Interface)] IPolyline pCutter, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppLeftGeom, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppRightGeom);
        /// <summary>
        /// The ISegmentCollection array forms size their arrays by Count: SizeParamIndex 0 where
        /// Count comes first, and 1 where it follows Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] newSegments);
        /// <summary>
        /// QuerySegments marks its array Out, so the segment pointers native code writes are copied
        /// back into a caller-allocated array of at least Count slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] segments);
        /// <summary>
        /// SetSegments sends an In array whose length is the first parameter, Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
        /// <summary>
        /// numBuffers is marked I4, a 4-byte signed int, and SizeParamIndex 0 names it as the
        /// length of distances. For example, ConstructBuffers(3, new[] { 10.0, 20.0, 30.0 }) passes
        /// three distances, and the buffers come back through one IEnumGeometry enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumGeometry ITopologicalOperator2.ConstructBuffers(
			[In, MarshalAs(UnmanagedType.I4)] 
			int numBuffers, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In]
			double[] distances);
    }
}
