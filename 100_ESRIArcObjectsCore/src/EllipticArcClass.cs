/*
 * Exposes a native COM elliptic-arc geometry object to .NET code. EllipticArcClass is a ComImport
 * class bound to a CLSID, and every member is an extern InternalCall stub, so each call goes
 * straight to the native object. The managed class declares no fields, so all arc state lives in
 * the native object, and calls through any of the listed interfaces act on that same object. Many
 * operations appear several times, once as a public virtual member and again as explicit
 * implementations for IGeometry, ICurve, ICurve2, ICurve3 and ISegment. Results come back in three
 * ways: written into objects the caller supplies, returned through out or ref parameters, or
 * returned as values.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// `new EllipticArcClass()` activates the COM class identified by this Guid rather than running
    /// a managed constructor, because the class is ComImport. ClassInterfaceType.None means no
    /// class interface is generated for it, so COM clients see only the interfaces in the base
    /// list. The TypeLibType value 2 is the TypeLibTypeFlags.FCanCreate bit, which marks the class
    /// as creatable.
    /// </summary>
    [Guid("E54925BB-16D9-11D2-AA7A-00C04FA37BA4")]
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class EllipticArcClass : EllipticArc, IEllipticArc, IGeometry, ITransform2D, ICurve, ICurve2, ICurve3, ISegment, IConstructEllipticArc, IProximityOperator, ISupportErrorInfo, IClone, ISegmentM, ISegmentZ, ISegmentID
    {
        /// <summary>
        /// Each public virtual extern member is what code holding an EllipticArcClass reference
        /// calls directly. InternalCall routes the call to the native method of the same name, and
        /// because no member preserves its signature, a failing HRESULT is raised as an exception
        /// instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// outEnvelope is passed by value as an interface pointer, so the callee cannot hand back a
        /// different object. Any result has to be written into the envelope the caller created
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// The spatial reference crosses as a COM interface pointer, which is what
        /// MarshalAs(UnmanagedType.Interface) requests. The returned void means success is silent
        /// and only failures show, as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// QueryFromPoint and QueryToPoint follow the same pattern as QueryEnvelope. The caller
        /// allocates the IPoint, and the call can only fill that instance because the reference
        /// itself is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Extension is an enum tagged with its type-library alias so the COM signature keeps its
        /// declared type. asRatio travels next to every distance argument in this class. outPoint
        /// is caller-allocated, just like the target of QueryFromPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// The three ref parameters are [In, Out], so their values on entry are sent to the native
        /// side and the values written there are copied back. C# requires them to be definitely
        /// assigned before the call, so callers usually pass zero or false and read the results
        /// afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        /// <summary>
        /// QueryTangent and QueryNormal each take a caller-created ILine. The Length argument is a
        /// plain input next to the distance pair, and the line object is the only place a result
        /// can be delivered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// GetSubcurve differs from the Query methods because outSubcurve is an out interface
        /// parameter. The native side supplies the curve object, and the caller's variable is
        /// assigned on return without being read first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReverseOrientation();
        /// <summary>
        /// QueryCoords mixes two return paths. Center, from and to are caller-supplied points
        /// filled in place, while the angle, ratio and the two flags come back through [In, Out]
        /// refs. That means the caller needs three allocated points and four initialised locals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoords(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, [In, Out] ref double RotationAngle, [In, Out] ref double minorMajorRatio, [In, Out] ref bool isCCW, [In, Out] ref bool minor);
        /// <summary>
        /// PutCoords is the write counterpart of QueryCoords, but the two are not symmetric.
        /// Reading yields two booleans, isCCW and minor, while writing takes a single
        /// esriArcOrientation value. A caller who round-trips an arc therefore has to map between
        /// the two forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, double RotationAngle, double minorMajorRatio, [ComAliasName("ESRI.ArcObjects.Core.esriArcOrientation")] esriArcOrientation Orientation);
        /// <summary>
        /// In the angle-based form, only Center is an object; the five numeric values all come back
        /// through [In, Out] refs. PutCoordsByAngle takes the same five values by value, so a read
        /// followed by a write can pass the same locals straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoordsByAngle(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [In, Out] ref double FromAngle, [In, Out] ref double CentralAngle, [In, Out] ref double RotationAngle, [In, Out] ref double semiMajor, [In, Out] ref double minorMajorRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsByAngle(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, double FromAngle, double CentralAngle, double RotationAngle, double semiMajor, double minorMajorRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCenterPoint([MarshalAs(UnmanagedType.Interface)] IPoint Center);
        /// <summary>
        /// GetAxes reports three values, but PutAxes accepts only semiMajor and minorMajorRatio. A
        /// semiMinor value cannot be passed in directly, so a caller wanting to change it has to
        /// express the change through minorMajorRatio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAxes([In, Out] ref double semiMajor, [In, Out] ref double semiMinor, [In, Out] ref double minorMajorRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutAxes(double semiMajor, double minorMajorRatio);
        /// <summary>
        /// get_ToAngle and set_ToAngle are flagged SpecialName as an accessor pair, and both take
        /// ellipseStd as an extra leading argument. The angle is therefore always read or written
        /// for a given ellipseStd value rather than as a plain property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_ToAngle(bool ellipseStd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ToAngle(bool ellipseStd, double ToAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Complement();

        #region IGeometry Members

        /// <summary>
        /// These explicit IGeometry implementations handle calls made through an IGeometry-typed
        /// reference; the public members above do not receive those calls. Both sets are extern, so
        /// either path ends in a native call on the same object.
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


        #endregion

        #region ITransform2D Members

        /// <summary>
        /// The ITransform2D members change the arc in place and return nothing. Move takes plain
        /// offsets, while MoveVector takes the displacement as an ILine interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Scale and Rotate take their origin as a caller-supplied IPoint passed by value, so the
        /// origin is only read from, never replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction is an aliased enum passed by value alongside the ITransformation interface.
        /// Both are inputs, and the arc itself is the object that receives the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        #endregion

        #region ICurve Members

        /// <summary>
        /// Each explicit ICurve property puts InternalCall on its accessor rather than on the
        /// property, because attributes of that kind apply to methods. The ComAliasName on the
        /// return keeps the type-library enum name in the marshaled signature.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ICurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ICurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] get; }
        /// <summary>
        /// SpatialReference has both accessors marshaled as interface pointers: the getter via a
        /// return attribute and the setter via a param attribute. Reading returns whatever object
        /// the native side holds, and writing passes the caller's reference in.
        /// </summary>
        extern ISpatialReference ICurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ICurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        /// <summary>
        /// The Envelope property returns an object supplied by the native side. QueryEnvelope
        /// instead fills an envelope the caller already owns, which is why both forms exist in
        /// every geometry interface here.
        /// </summary>
        extern IEnvelope ICurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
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
        extern void ICurve.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve.ReverseOrientation();

        #endregion

        #region ICurve2 Members

        /// <summary>
        /// The ICurve2 explicit members repeat the ICurve set and add Length, FromPoint, ToPoint
        /// and IsClosed. Calls through an ICurve2 reference land here and not on the ICurve
        /// implementations, though all of them reach the same native object.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ICurve2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ICurve2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] get; }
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
        /// FromPoint as a property gets and sets an IPoint reference. QueryFromPoint, declared just
        /// after it, copies into a caller-held point, so the getter is the form that yields a point
        /// the caller did not allocate.
        /// </summary>
        extern IPoint ICurve2.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ICurve2.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve2.ReverseOrientation();
        extern bool ICurve2.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PutCoordsEx is declared public virtual inside the ICurve2 region, while ICurve3 later
        /// declares its own explicit PutCoordsEx. Calls through an ICurve3 reference bind to that
        /// explicit one, and direct calls on the class bind to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);

        #endregion

        #region ICurve3 Members

        /// <summary>
        /// The ICurve3 block mirrors ICurve2 member for member, plus QueryPointsAndDistances at its
        /// end. All of these members are explicit except that last one.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ICurve3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ICurve3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] get; }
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
        extern void ICurve3.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.ReverseOrientation();
        extern bool ICurve3.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This explicit PutCoordsEx is reached only through an ICurve3 reference; casting the
        /// object to EllipticArcClass reaches the public PutCoordsEx instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICurve3.PutCoordsEx([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// inPoint carries [In], so it is marshaled toward the callee only. distanceFromCurve is
        /// ref without direction attributes, and pointsAndDistances is an out enumerator created on
        /// the native side and assigned to the caller's variable on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPointsAndDistances([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, ref double distanceFromCurve, [MarshalAs(UnmanagedType.Interface)] out IEnumPointAndDistance pointsAndDistances);

        #endregion

        #region ISegment Members

        /// <summary>
        /// The ISegment explicit block repeats the curve members so that code typed against
        /// ISegment dispatches here. The public members that follow cover the segment-only
        /// operations.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ISegment.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ISegment.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] get; }
        extern ISpatialReference ISegment.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ISegment.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ISegment.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GeoNormalizeFromLongitude(double Longitude);
        extern double ISegment.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint ISegment.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        extern IPoint ISegment.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISegment.ReverseOrientation();
        extern bool ISegment.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// TypeLibFunc value 1 is the TypeLibFuncFlags.FRestricted bit, marking this and the other
        /// restricted entries as not meant for scripting clients. Both esriPointAttributes
        /// arguments are ref, so their values go in and are replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void QueryAttributes(bool getAttributes, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void PutAttributes(bool PutAttributes, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes from, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes to);
        /// <summary>
        /// The two results come back as out booleans, one for each end of the segment, selected by
        /// attributeType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void HasVertexAttributes(esriGeometryAttributes attributeType, out bool hasFromAttribute, out bool hasToAttribute);
        /// <summary>
        /// The int result is the native return value, which is delivered after the HRESULT has been
        /// checked. Its meaning is defined by the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern int VertexAttributeOn(esriGeometryAttributes attributeType, double attributeValue);
        /// <summary>
        /// QueryVertexAttributes and PutVertexAttributes form a read/write pair for the end values
        /// of one attribute type. The read uses out doubles, and the write passes the same two
        /// values by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void QueryVertexAttributes(esriGeometryAttributes attributeType, out double fromAttribute, out double toAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void PutVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute);
        /// <summary>
        /// GetVertexAttributeAtDistance and GetDistanceAtVertexAttribute have mirrored signatures:
        /// one maps a distance to an attribute value and the other maps a value to a distance. Both
        /// honour asRatio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern double GetVertexAttributeAtDistance(esriGeometryAttributes attributeType, double Distance, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern double GetDistanceAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, bool asRatio);
        /// <summary>
        /// Both halves of the split are out ISegment parameters, so the native side creates the two
        /// segments and the caller's variables are only written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void SplitAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, [MarshalAs(UnmanagedType.Interface)] out ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] out ISegment toSegment);
        /// <summary>
        /// outPoints is ref, so the caller passes an IPointCollection reference in, and the
        /// variable may hold a different reference afterward. The caller should read the variable
        /// again after the call rather than keep the old reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void GetPointsAtVertexAttribute(esriGeometryAttributes attributeType, double attributeValue, double LateralOffset, [MarshalAs(UnmanagedType.Interface)] ref IPointCollection outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void GetSubSegmentBetweenVertexAttributes(esriGeometryAttributes attributeType, double fromAttribute, double toAttribute, [MarshalAs(UnmanagedType.Interface)] out ISegment outSegment);
        /// <summary>
        /// atPoint is a caller-owned IPoint passed by value, so the interpolated attributes can
        /// only be written into that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void InterpolateVertexAttributes(double distanceAlongSegment, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint atPoint);
        /// <summary>
        /// toSegment is an input interface; only the segment it points to can be changed, not the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] 
        [TypeLibFunc((short) 1)]
        public virtual extern void SynchronizeEmptyAttributes([MarshalAs(UnmanagedType.Interface)] ISegment toSegment);

        #endregion

        /// <summary>
        /// curvature returns through a ref double, and the direction goes into a caller-created
        /// ILine, using the same in-place pattern as QueryTangent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCurvature(double DistanceAlongCurve, bool asRatio, ref double curvature, [MarshalAs(UnmanagedType.Interface)] ILine unitVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReturnTurnDirection([MarshalAs(UnmanagedType.Interface)] ISegment otherSegment);
        /// <summary>
        /// segmentParams, envelopeDistances and numIntersections are all [In, Out], so their
        /// starting values reach the callee and are overwritten. outcode is out-only and needs no
        /// initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void EnvelopeIntersection([MarshalAs(UnmanagedType.Interface)] IEnvelope intersectionEnvelope, bool boundaryOverlap, [In, Out] ref double segmentParams, [In, Out] ref double envelopeDistances, [In, Out] ref int numIntersections, out int outcode);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void QueryAreaCorrection(out double areaCorrection);
        /// <summary>
        /// All three corrections are plain ref doubles, so their incoming values reach the native
        /// side. Callers should pass deliberate starting values, such as zero, rather than leftover
        /// ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void QueryCentroidCorrection(ref double weightedCentroidX, ref double weightedCentroidY, ref double areaCorrection);
        /// <summary>
        /// WKSEnvelope is a struct, so passing it by ref lets the native side fill the caller's
        /// storage directly with no interface object involved. The same is true of the WKSPoint
        /// overloads below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope Envelope);
        /// <summary>
        /// p is ref even though it acts as the probe point, so the struct is passed by address.
        /// pointOnLine comes back as an out flag alongside the returned count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern int HorizontalIntersectionCount([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p, out bool pointOnLine);
        /// <summary>
        /// fromSegment and toSegment are ref interfaces, so whatever the caller passes goes in and
        /// the variables hold the callee's segments afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAtDistance(double distances, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ref ISegment fromSegment, [MarshalAs(UnmanagedType.Interface)] ref ISegment toSegment);
        /// <summary>
        /// numSplitSegments and splitSegments are both ref, so the count the caller passes in is
        /// visible to the callee, and both variables reflect the native results on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitDivideLength(double Offset, double Length, bool asRatio, ref int numSplitSegments, [MarshalAs(UnmanagedType.Interface)] ref ISegment splitSegments);
        /// <summary>
        /// Densify uses the same ref count-and-output pairing as SplitDivideLength. numNewSegments
        /// and maxDeviation are inputs by value, and numSegments together with segments carry the
        /// outcome back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Densify(int numNewSegments, double maxDeviation, ref int numSegments, [MarshalAs(UnmanagedType.Interface)] ref ILine segments);
        /// <summary>
        /// baseFrom and baseTo are structs passed by ref as inputs. maxOffset, atArcDistance and
        /// farPoint are ref outputs, the last being a struct filled in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void MaxDistanceFromLine([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseFrom, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint baseTo, double minOffset, double fromArcDistance, double toArcDistance, ref double maxOffset, ref double atArcDistance, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint farPoint);
        /// <summary>
        /// distanceMeasure is a by-value input marked [In], and distanceRatio is the ref output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void ConvertDistanceMeasureToRatio([In] double distanceMeasure, ref double distanceRatio);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void QueryWKSFromPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void QueryWKSToPoint([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint p);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeographicShift(double splitLongitude);
        /// <summary>
        /// The Construct methods belong to IConstructEllipticArc and reshape this arc from
        /// caller-supplied inputs, all passed by value. The arc itself is the object that receives
        /// the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope boundingEnvelope);
        /// <summary>
        /// All five points are interface inputs passed by value; none of them can be replaced by
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUpToFivePoints([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, [MarshalAs(UnmanagedType.Interface)] IPoint thru, [MarshalAs(UnmanagedType.Interface)] IPoint point4, [MarshalAs(UnmanagedType.Interface)] IPoint point5);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructQuarterEllipse([MarshalAs(UnmanagedType.Interface)] IPoint FromPoint, [MarshalAs(UnmanagedType.Interface)] IPoint ToPoint, bool CCW);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTwoPointsEnvelope([MarshalAs(UnmanagedType.Interface)] IPoint FromPoint, [MarshalAs(UnmanagedType.Interface)] IPoint ToPoint, [MarshalAs(UnmanagedType.Interface)] IEnvelope suggestedEnvelope, [ComAliasName("ESRI.ArcObjects.Core.esriArcOrientation")] esriArcOrientation Orientation);
        /// <summary>
        /// QueryNearestPoint writes into the caller's nearest point, while ReturnNearestPoint
        /// returns a point supplied by the native side. Callers choose between reusing a point they
        /// already hold and receiving a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// other is typed as IGeometry, so any geometry exposing that interface can be passed. The
        /// distance is the native return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// This ISupportErrorInfo method returns void, so success codes are not visible to the
        /// caller. Only a failing HRESULT shows, and it is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// Clone hands back the native copy as IClone, so callers cast the result to the interface
        /// they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// src is marked [In], so it is marshaled only toward the callee, and this arc is the
        /// object Assign changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both return the native boolean result for the other IClone.
        /// Neither can modify the caller's reference, because the argument is [In] and passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        #region ISegmentM Members

        /// <summary>
        /// The M values for both ends come back as out doubles and are written back with SetMs in
        /// the same from/to order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMs(out double fromM, out double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMs(double fromM, double toM);


        #endregion

        #region ISegmentZ Members

        /// <summary>
        /// GetZs and SetZs follow the same from/to pairing as GetMs and SetMs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetZs(out double fromZ, out double toZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetZs(double fromZ, double toZ);


        #endregion

        #region ISegmentID Members

        /// <summary>
        /// The IDs use the same from/to pairing, as int values instead of doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIDs(out int fromID, out int toID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetIDs(int fromID, int toID);


        #endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern double global::ESRI.ArcGIS.Geometry.ICurve.Length { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These accessors explicitly implement ICurve and IGeometry members named with global:: in
        /// the ESRI.ArcGIS.Geometry namespace, not the namespace this class sits in. Only calls
        /// made through references of those exact interface types reach them.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.ICurve.IsClosed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.FromPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.ICurve.ToPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Envelope, GeometryType, Dimension, IsEmpty and SpatialReference for that IGeometry are
        /// wired the same way. Each accessor is InternalCall, so it goes to the native object like
        /// every other member.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
