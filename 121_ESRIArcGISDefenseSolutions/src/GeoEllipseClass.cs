/*
 * Wraps a COM geometry object that is identified by a class GUID. Constructing the class activates
 * that object, and every member is an extern stub that the runtime forwards to it, so no managed
 * state lives here and each result comes from native code. The one object is exposed as an area, a
 * curve and polycurve, a polygon, a point, segment and geometry collection, a proximity and
 * topology operator, a 2D transform and a stream-persistable object. Members shared by several of
 * these interfaces appear once as public virtuals and again as explicit implementations. The block
 * at the end of the class adds array-marshalled forms of the bulk calls, which bind when the
 * caller holds an interface reference.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// ComImport with this Guid means that `new GeoEllipseClass()` runs COM activation for that
    /// class id instead of a managed constructor. If no such class is registered, creation throws
    /// instead of returning an object. ClassInterfaceType.None stops the runtime from generating an
    /// extra class interface, so the object is reached only through the interfaces listed on the
    /// declaration below.
    /// </summary>
    [ComImport, Guid("c2e163c6-1588-417c-876f-8587bd7bde79"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class GeoEllipseClass : GeoEllipse, IGeoEllipse, IArea, IClone, IConstructCurve, IGeometry2, IGeometry, IGeometryCollection, IHitTest, IPersist, IPersistStream, IPointCollection, IPolycurve2, IPolycurve, ICurve, IPolygon, IPolygon2, IProximityOperator, ISegmentCollection, ISpatialIndex, ITopologicalOperator, ITopologicalOperator2, ITransform2D
    {
        /// <summary>
        /// The accessors of these read-only properties have no managed body: InternalCall with
        /// MethodCodeType.Runtime makes each read cross into the COM object. Nothing is cached on
        /// the managed side, so two reads can differ if the geometry was changed between them
        /// through any interface of the same object.
        /// </summary>
        public virtual extern double Area { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IPoint Centroid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IPoint LabelPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// QueryCentroid and QueryLabelPoint do not return a point. Instead the caller creates an
        /// IPoint and passes it in, marshalled as an interface pointer, and native code writes
        /// coordinates into that same object. This differs from the Centroid and LabelPoint
        /// properties above, which hand back a point from the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryCentroid([MarshalAs(UnmanagedType.Interface)] IPoint Center);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryLabelPoint([MarshalAs(UnmanagedType.Interface)] IPoint LabelPoint);
        /// <summary>
        /// DispId values are the dispatch ids for late-bound IDispatch calls. They are scoped per
        /// interface, which is why the same numbers reappear on members of other interfaces further
        /// down, for example 8 on Clone here and again on GetSubcurve. Clone returns a new object
        /// as IClone. Assign takes src marked [In], so nothing is marshalled back into the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical return a bool that COM interop marshals by default as a two-byte
        /// VARIANT_BOOL. Both methods receive the other object only as an input interface pointer.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The optional ref object parameters are marshalled as UnmanagedType.Struct, that is, as
        /// VARIANTs. [Optional] lets late-bound callers omit them. A C# caller with nothing to pass
        /// can store Type.Missing in a local and pass it by ref, which sends a missing-argument
        /// VARIANT. Because the parameters are ref, native code may write back, and the caller's
        /// local then holds the returned value.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConstructOffset([MarshalAs(UnmanagedType.Interface)] IPolycurve inCurve, double Offset, [Optional, MarshalAs(UnmanagedType.Struct)] ref object offsetHow, [Optional, MarshalAs(UnmanagedType.Struct)] ref object bevelRatio);
        /// <summary>
        /// The source polycurve, the double and the recursion count are passed straight through
        /// without managed checks. Any range rule on recursionLevel lives in native code, and a
        /// rejected value comes back as an exception from the converted HRESULT.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConstructKoch([MarshalAs(UnmanagedType.Interface)] IPolycurve p, double r, int recursionLevel);
        /// <summary>
        /// extensionsPerformed is [In, Out] ref, so the caller's value is sent and then overwritten
        /// with the native result. C# still requires it to be assigned before the call even if
        /// native code ignores the incoming value. extensionFlags is passed unchanged as a 32-bit
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void ConstructExtended([MarshalAs(UnmanagedType.Interface)] ICurve fromCurve, [MarshalAs(UnmanagedType.Interface)] ICurve toCurve, int extensionFlags, [In, Out] ref bool extensionsPerformed);
        /// <summary>
        /// GeometryType, Dimension, SpatialReference and IsEmpty are declared here as public
        /// virtuals and again below as explicit implementations for IGeometry, IPolycurve2,
        /// IPolycurve, ICurve, IPolygon and IPolygon2. Under C# rules, a call through one of those
        /// interface types binds to its explicit copy, and a call on the class type binds to the
        /// public one. Every copy is an extern stub forwarded to the same COM object.
        /// </summary>
        public virtual extern esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern esriGeometryDimension Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Both accessors are extern. The setter passes the spatial reference to native code as an
        /// interface pointer, and what the object keeps from it is decided there.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        public virtual extern bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// SetEmpty takes no arguments and returns nothing, so its only visible effect is on the
        /// wrapped object. IsEmpty read afterwards reports the native state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// DispId(0) is DISPID_VALUE, which makes QueryEnvelope the default member for late-bound
        /// callers of this interface. It fills an envelope the caller supplies. The Envelope
        /// property below instead returns an envelope produced by native code.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        public virtual extern IEnvelope Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Project takes only the target spatial reference. ProjectEx additionally takes a
        /// direction, a geographic transformation, a bool for angular densification and two doubles
        /// for maximum segment length and deviation. All of these are forwarded unchanged, with no
        /// defaulting or validation in managed code.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SnapToSpatialReference();
        /// <summary>
        /// GeoNormalize has no parameters. GeoNormalizeFromLongitude forwards its single double
        /// unchanged, so any range rule on the longitude is applied natively.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GeoNormalize();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// This block repeats the IGeometry members explicitly, so calls made through an IGeometry
        /// reference resolve here rather than to the public members above. ProjectEx has no
        /// explicit IGeometry copy in this class.
        /// </summary>
        extern esriGeometryType IGeometry.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension IGeometry.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference IGeometry.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IGeometry.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// get_Geometry is the accessor of an indexed COM property, surfaced as a plain method
        /// because C# cannot declare a named indexed property. Neither it nor GeometryCount checks
        /// the index; an out-of-range value reaches native code and any failure returns as an
        /// exception.
        /// </summary>
        public virtual extern int GeometryCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeometry get_Geometry(int Index);
        /// <summary>
        /// before and after are optional VARIANTs passed by ref, following the same convention as
        /// ConstructOffset. Native code decides where the geometry goes from whichever of them is
        /// supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// The public bulk forms, marked hidden in the type library by TypeLibFunc(0x40), take a
        /// single IGeometry by ref or out rather than an array. The forms that take a real managed
        /// array sized by Count are the explicit IGeometryCollection members near the end of the
        /// class, and those are the ones bound when calling through an IGeometryCollection
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        public virtual extern void QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] out IGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        public virtual extern void AddGeometries(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        public virtual extern void InsertGeometries(int Index, int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        public virtual extern void SetGeometries(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IGeometry newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveGeometries(int Index, int Count);
        /// <summary>
        /// GeometriesChanged takes no arguments and returns nothing. It passes no data and only
        /// forwards the call to the wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GeometriesChanged();
        /// <summary>
        /// hitDistance, hitPartIndex, hitSegmentIndex and bRightSide are [In, Out] refs, so C#
        /// needs them initialized before the call, and they hold native results afterwards.
        /// hitPoint is a point the caller creates and native code fills. The bool return is
        /// marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out] ref double hitDistance, [In, Out] ref int hitPartIndex, [In, Out] ref int hitSegmentIndex, [In, Out] ref bool bRightSide);
        /// <summary>
        /// The IPolycurve2 explicit copies cover only the geometry members. Curve members such as
        /// Length or QueryPoint have no IPolycurve2 copy in this class.
        /// </summary>
        extern esriGeometryType IPolycurve2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension IPolycurve2.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference IPolycurve2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IPolycurve2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolycurve2.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// FromPoint and ToPoint have setters that pass an IPoint into native code. QueryFromPoint
        /// and QueryToPoint instead fill a caller-supplied point, so they avoid receiving a new
        /// native object on each read.
        /// </summary>
        public virtual extern double Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IPoint FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        public virtual extern IPoint ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// When asRatio is true, DistanceAlongCurve is read as a fraction of the curve's Length.
        /// For example, 0.25 on a curve whose Length is 400 names the point 100 units along. The
        /// extension enum is passed through unchanged, and outPoint is caller-supplied and filled
        /// in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// DistanceAlongCurve, distanceFromCurve and bRightSide are [In, Out] refs that return the
        /// measurements. They must be initialized in C#, and their incoming values are overwritten.
        /// Because asRatio applies here too, a true value returns the along-distance as a fraction
        /// of Length rather than in units.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        /// <summary>
        /// The tangent or normal is written into an ILine the caller supplies. The Length parameter
        /// gives the length of that line and is separate from the curve's Length property of the
        /// same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        /// <summary>
        /// outSubcurve is a true out parameter: native code creates the curve and the runtime wraps
        /// the returned pointer, so the caller does not allocate it. With asRatio true, a
        /// fromDistance of 0 and a toDistance of 0.5 address the first half of the curve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void ReverseOrientation();
        public virtual extern bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Generalize(double maxAllowableOffset);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Smooth(double maxAllowableOffset);
        /// <summary>
        /// SplitHappened, newPartIndex and newSegmentIndex are out parameters, so unlike the [In,
        /// Out] refs above they need no initialization. They carry whether a split occurred and
        /// where. projectOnto and createPart are passed through as VARIANT_BOOL values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumSplitPoint SplitAtPoints([MarshalAs(UnmanagedType.Interface)] IEnumVertex splitPoints, bool projectOnto, bool createParts, double cutoffDistance);
        /// <summary>
        /// distances is a single double passed by ref, so only its address is sent, and no array
        /// overload of this method exists in the class. Calling with ref arr[0] pins the array and
        /// passes the address of its first element, and distanceCount tells native code how many
        /// values to read from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumSplitPoint SplitAtDistances(int distanceCount, ref double distances, bool asRatios, bool createParts);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DensifyByAngle(double maxSegmentLength, double maxAngleDeviation);
        /// <summary>
        /// The explicit IPolycurve copies cover the geometry members plus the curve members through
        /// SplitAtDistance. SplitAtPoints, SplitAtDistances and DensifyByAngle exist only as public
        /// members here.
        /// </summary>
        extern esriGeometryType IPolycurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension IPolycurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference IPolycurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IPolycurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolycurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolycurve.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IPoint IPolycurve.FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolycurve.ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.ReverseOrientation();
        extern bool IPolycurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolycurve.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// ICurve's explicit copies stop at IsClosed. Densify, Generalize, Weed, Smooth and the
        /// split calls have public, IPolycurve, IPolygon and IPolygon2 forms only, because the
        /// curve-level interface has no such members here.
        /// </summary>
        extern esriGeometryType ICurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension ICurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference ICurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool ICurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ICurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.GeoNormalizeFromLongitude(double Longitude);
        extern double ICurve.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IPoint ICurve.FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve.ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICurve.ReverseOrientation();
        extern bool ICurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The public GetClassID and the explicit IPersistStream copy both return the class id
        /// through an out Guid. A caller holding either IPersist or IPersistStream gets the id from
        /// the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// IsDirty returns void, and PreserveSig is not set, so any success code from native code
        /// is discarded while a failing HRESULT is thrown as an exception.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save exchange the geometry through a caller-supplied IStream, and the stream
        /// position is left wherever native code leaves it. fClearDirty is the COM BOOL of
        /// IPersistStream.Save, sent as a 4-byte integer: 0 keeps the dirty state, and any nonzero
        /// value asks for it to be cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax returns the bound through an out _ULARGE_INTEGER struct rather than a long,
        /// so the caller reads the value from that struct's field.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// get_Point is the indexed-property accessor for the point collection. The index is
        /// forwarded unchecked, as with get_Geometry.
        /// </summary>
        public virtual extern int PointCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPoint get_Point(int i);
        /// <summary>
        /// DispId(0) makes AddPoint the default late-bound member of the point collection. Its
        /// before and after arguments are optional VARIANT refs, like those on AddGeometry.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// These hidden bulk point calls take one IPoint by ref, which sends the address of a
        /// single interface pointer. The explicit IPointCollection forms at the end of the class
        /// take IPoint arrays sized by their count argument.
        /// </summary>
        [TypeLibFunc(0x40), DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] ref IPoint Points);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [TypeLibFunc(0x40), DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPoints(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SetPoints(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void RemovePoints(int Index, int Count);
        public virtual extern IEnumVertex EnumVertices { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// TypeLibFunc(1) marks these WKSPoint calls as restricted in the type library.
        /// pointStructures is a WKSPoint struct passed by ref, and ComAliasName only records the
        /// type-library alias name. Passing ref arr[0] from a WKSPoint array sends the address of
        /// the first element.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void AddWKSPoints(int Count, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12), TypeLibFunc(1)]
        public virtual extern void SetWKSPoints(int Count, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint pointStructures);
        [DispId(13), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryWKSPoints(int Index, int Count, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] out WKSPoint pointStructures);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void InsertWKSPoints(int Index, int Count, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint newPoints);
        /// <summary>
        /// ReplacePoints takes both a coming-in count and a going-away count, so a single call can
        /// change PointCount. The new points are passed as one IPoint by ref in this public form,
        /// and as an array in the explicit form near the end.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.Interface)] ref IPoint newPoints);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// This QueryPoint overload takes an index and a caller-supplied point. It differs from the
        /// curve QueryPoint, which takes an extension, a distance and a ratio flag. C# picks
        /// between them by parameter types, so argument order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The explicit IPolygon block repeats the geometry and curve members, then adds the ring
        /// queries and Close. Calls through IPolygon bind here rather than to the public members.
        /// </summary>
        extern esriGeometryType IPolygon.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension IPolygon.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference IPolygon.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IPolygon.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolygon.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolygon.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IPoint IPolygon.FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolygon.ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.ReverseOrientation();
        extern bool IPolygon.IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// FindExteriorRing takes one ring and returns a ring. QueryExteriorRings takes a single
        /// IRing by ref, while get_InteriorRingCount is the accessor of an indexed property keyed
        /// by an exterior ring, which is why it takes an IRing argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IRing FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        public virtual extern int ExteriorRingCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_InteriorRingCount([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        /// <summary>
        /// Close and SimplifyPreserveFromTo take no arguments and return nothing, so any effect is
        /// on the wrapped polygon itself.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SimplifyPreserveFromTo();
        /// <summary>
        /// The IPolygon2 block repeats every IPolygon member explicitly. Its own array-based
        /// members, GetConnectedComponents, GetOutermostComponents, QueryExteriorRingsEx and
        /// QueryInteriorRingsEx, are implemented explicitly further down.
        /// </summary>
        extern esriGeometryType IPolygon2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern esriGeometryDimension IPolygon2.Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ISpatialReference IPolygon2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool IPolygon2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IPolygon2.Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.GeoNormalizeFromLongitude(double Longitude);
        extern double IPolygon2.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IPoint IPolygon2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint IPolygon2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryPoint(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryPointAndDistance(esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryTangent(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryNormal(esriSegmentExtension extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine normal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.ReverseOrientation();
        extern bool IPolygon2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Smooth(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.SplitAtDistance(double distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IRing IPolygon2.FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        extern int IPolygon2.ExteriorRingCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IPolygon2.get_InteriorRingCount([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPolygon2.SimplifyPreserveFromTo();
        /// <summary>
        /// These public Ex forms return a single IRing through out. Calls through an IPolygon2
        /// reference instead reach the explicit array forms near the end, where the requested count
        /// sizes the IRing array.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryExteriorRingsEx(int numExteriorRingsRequested, [MarshalAs(UnmanagedType.Interface)] out IRing exteriorRings);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [MarshalAs(UnmanagedType.Interface)] out IRing interiorRings);
        /// <summary>
        /// GetConnectedComponents in this public form yields one IPolygon through out. Its array
        /// counterpart is sized by numComponentsRequested.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConnectedComponents(int numComponentsRequested, [MarshalAs(UnmanagedType.Interface)] out IPolygon components);
        /// <summary>
        /// Besides the components, native code reports numComponentsReturned and
        /// moreComponentsExist as separate out values, so the caller can compare the returned count
        /// with the requested one.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [MarshalAs(UnmanagedType.Interface)] out IPolygon components, out bool moreComponentsExist);
        /// <summary>
        /// QueryNearestPoint writes into a caller-supplied point. ReturnNearestPoint gets a point
        /// back from native code. ReturnDistance takes any IGeometry and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, esriSegmentExtension extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, esriSegmentExtension extension);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// get_Segment is the indexed accessor of the segment collection. The index is passed
        /// through unchecked, as with the other indexed accessors.
        /// </summary>
        public virtual extern int SegmentCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ISegment get_Segment(int i);
        /// <summary>
        /// AddSegment is DispId(0), the default late-bound member of the segment collection. It
        /// uses the same optional before and after VARIANTs as AddPoint.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(2)]
        public virtual extern void QuerySegments(int Index, int Count, [MarshalAs(UnmanagedType.Interface)] out ISegment segments);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void AddSegments(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void InsertSegmentCollectionEx(int Index, int start, int Count, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// ReplaceSegments, like ReplacePoints, takes coming-in and going-away counts with one
        /// ISegment by ref in this hidden public form. RemoveSegments adds a closeGap flag that is
        /// passed through as VARIANT_BOOL.
        /// </summary>
        [TypeLibFunc(0x40), DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
        /// <summary>
        /// SetCircle takes a center point and a radius, and SetRectangle takes an envelope. Both
        /// return nothing, so their effect is only on the segments of the wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)] IPoint cp, double circleRadius);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
        [DispId(13), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSegments(int Count, [In, MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
        /// <summary>
        /// Each read of EnumSegments or EnumCurve returns an enumerator obtained from native code.
        /// No enumerator is stored in this class.
        /// </summary>
        public virtual extern IEnumSegment EnumSegments { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IEnumCurve EnumCurve { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The answer comes back through an [In, Out] ref bool rather than a return value. The
        /// caller must therefore initialize it, and it holds the native result after the call.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HasNonLinearSegments([In, Out] ref bool nonLinearSegments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)] IGeometry queryGeometry);
        /// <summary>
        /// SynchronizeEmptyAttributes is restricted in the type library. SegmentsChanged and
        /// Invalidate, like GeometriesChanged, take no data and only forward the call.
        /// </summary>
        [TypeLibFunc(1), DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SynchronizeEmptyAttributes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void SegmentsChanged();
        /// <summary>
        /// The set accessor of AllowIndexing is declared before the get accessor. C# does not care
        /// about accessor order, and both forward to native code.
        /// </summary>
        public virtual extern bool AllowIndexing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invalidate();
        /// <summary>
        /// IsKnownSimple can be both read and written, while IsSimple is read-only. The DispId 20
        /// on Simplify equals 0x14, which fits between Invalidate's 0x13 and Buffer's 0x15; the
        /// same holds for 30 (0x1e) and 40 (0x28) further down.
        /// </summary>
        public virtual extern bool IsSimple { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern bool IsKnownSimple { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void Simplify();
        /// <summary>
        /// Buffer, ConvexHull, Union, Difference and SymmetricDifference return new geometries from
        /// native code as IGeometry. The caller casts the result to the concrete interface it
        /// needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern IGeometry Buffer(double distance);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// resultDimension is an esriGeometryDimension enum, passed as its integer value. It tells
        /// native code which dimension of result to build, and the returned IGeometry reflects that
        /// choice.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeometry Intersect([In, MarshalAs(UnmanagedType.Interface)] IGeometry other, esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern IGeometry Union([In, MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// ConstructUnion takes an IEnumGeometry and returns nothing, so the union is built into
        /// this object rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void ConstructUnion([In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeometry Difference([In, MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern IGeometry SymmetricDifference([In, MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Clip and ClipDense return nothing and have no out parameter, so they can only change the
        /// wrapped geometry. QueryClipped and QueryClippedDense instead write into a
        /// clippedGeometry the caller supplies.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clip([In, MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryClipped([In, MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryClippedDense([In, MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Cut returns both pieces through out parameters that native code creates, so neither
        /// needs allocating by the caller. The cutter must be an IPolyline.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cut([In, MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClipDense([In, MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// TopologyCache is restricted. It hands back an int through out, with ComAliasName
        /// recording the TopologyHandle alias from the type library.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// The ITopologicalOperator2 block repeats the topological operator members explicitly, so
        /// calls through that interface bind here. ConstructBuffers, ClipToDomain and
        /// IntersectMultidimension stay public.
        /// </summary>
        extern bool ITopologicalOperator2.IsSimple { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.Simplify();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.Buffer(double distance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.ConvexHull();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IGeometry ITopologicalOperator2.SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        extern IGeometry ITopologicalOperator2.Boundary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITopologicalOperator2.ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        extern void ITopologicalOperator2.TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// This hidden public form passes distances as one double by ref. The explicit
        /// ITopologicalOperator2 version at the end of the class takes a real double array sized by
        /// numBuffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22), TypeLibFunc(0x40)]
        public virtual extern IEnumGeometry ConstructBuffers(int numBuffers, [In] ref double distances);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void ClipToDomain();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeometry IntersectMultidimension([In, MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Move, MoveVector, Scale and Rotate return nothing, so they change the wrapped geometry
        /// in place. Their numeric arguments are forwarded unchanged: a Scale with sx 2 and sy 2
        /// passes exactly those doubles together with the origin point.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move(double dx, double dy);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
        /// <summary>
        /// Transform takes a direction enum and an ITransformation. Like the other transform calls,
        /// it returns nothing and acts on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
        /// <summary>
        /// The explicit array forms have no managed body either. LPArray with SizeParamIndex=0
        /// takes the native element count from parameter 0, which is Count. For example,
        /// AddGeometries(3, arr) marshals the first three elements of arr, and [In] means nothing
        /// is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.AddGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        /// <summary>
        /// Here SizeParamIndex=1 refers to Count, not Index. InsertGeometries(5, 2, arr) therefore
        /// marshals two elements of arr and passes 5 only as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.InsertGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In()] IGeometry[] newGeometries);
        /// <summary>
        /// [Out] on the array makes the runtime copy native results back into the caller's array.
        /// The caller allocates an IGeometry array of at least Count entries, and SizeParamIndex=1
        /// again points at Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), Out()] IGeometry[] geometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryCollection.SetGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        /// <summary>
        /// The IPointCollection array forms follow the same rule. AddPoints, SetPoints,
        /// AddWKSPoints and SetWKSPoints are sized by parameter 0, while InsertPoints,
        /// InsertWKSPoints and QueryWKSPoints are sized by parameter 1, their Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.AddPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.AddWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In, ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.InsertPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// For ReplacePoints, SizeParamIndex=1 names comingIn. ReplacePoints(4, 2, 3, arr)
        /// therefore marshals two elements of arr, while goingAway, 3, travels only as a count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.ReplacePoints(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.SetPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection.SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// GetConnectedComponents fills an [Out] IPolygon array whose marshalled length is
        /// numComponentsRequested. The caller sizes the array to at least that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.GetConnectedComponents(int numComponentsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components);
        /// <summary>
        /// SizeParamIndex=0 points at numComponentsRequested, not numComponentsReturned. The array
        /// is marshalled at the requested length, and the returned count arrives separately through
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components, out bool moreComponentsExist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryExteriorRingsEx(int numExteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IRing[] exteriorRings);
        /// <summary>
        /// In QueryInteriorRingsEx, parameter 0 is the exterior ring, so SizeParamIndex=1 points at
        /// numInteriorRingsRequested. QueryExteriorRingsEx above uses parameter 0, its requested
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPolygon2.QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IRing[] interiorRings);
        /// <summary>
        /// The ISegmentCollection array forms mirror the point forms. AddSegments and SetSegments
        /// are sized by parameter 0; InsertSegments and QuerySegments by parameter 1, with
        /// QuerySegments copying results back through [Out].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegmentCollection.SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
        /// <summary>
        /// numBuffers is marshalled explicitly as a 4-byte integer and sizes the distances array.
        /// ConstructBuffers(3, new[] { 10.0, 20.0, 30.0 }) sends three doubles, and the resulting
        /// geometries come back as an IEnumGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumGeometry ITopologicalOperator2.ConstructBuffers(
			[In, MarshalAs(UnmanagedType.I4)] 
			int numBuffers, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In]
			double[] distances);
    }
}
