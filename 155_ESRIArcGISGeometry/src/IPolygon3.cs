// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a polygon's COM vtable, restating in slot order members for geometry metadata and
    /// projection, curve measurement and queries, densify, generalize, weed and smooth edits,
    /// splitting, ring enumeration, and component extraction. Every accessor and method is
    /// InternalCall with MethodCodeType.Runtime, so the runtime supplies each body as a COM call. A
    /// COM-imported interface's vtable comes only from its own declared members after the IUnknown
    /// slots, so this order is the contract; moving one declaration shifts every later call. Ring
    /// and component queries fill caller-allocated arrays whose lengths are tied to a
    /// requested-count parameter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("287370CE-B306-4892-8A4C-A7970B132B79")]
    public interface IPolygon3 : IPolygon2
    {
        /// <summary>
        /// These DispIds are written in hexadecimal. Either way they matter only to IDispatch
        /// callers, because calls through this IUnknown-based declaration go by vtable slot.
        /// </summary>
        [DispId(0x60010000), ComAliasName("esriGeometryType")]
        esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("esriGeometryType")] get; }
        [DispId(0x60010001), ComAliasName("esriGeometryDimension")]
        esriGeometryDimension Dimension { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("esriGeometryDimension")] get; }
        /// <summary>
        /// Both accessors pass a raw COM interface pointer. The getter's result is wrapped by the
        /// runtime, and the setter hands over whatever pointer the caller's object exposes.
        /// </summary>
        [DispId(0x60010002)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEmpty();
        /// <summary>
        /// Returns void and takes the envelope by value, so any result lands in the IEnvelope the
        /// caller creates and passes in. The Envelope property returns one instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [DispId(0x60010007)]
        IEnvelope Envelope { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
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
        /// FromPoint and ToPoint each have a getter and a setter, and both accessors marshal the
        /// point as an interface pointer.
        /// </summary>
        [DispId(0x60020001)]
        IPoint FromPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [DispId(0x60020004)]
        IPoint ToPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPoint([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// C# needs DistanceAlongCurve, distanceFromCurve and bRightSide assigned before the call,
        /// since ref requires definite assignment. The native side may overwrite all three, while
        /// outPoint receives any point result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPointAndDistance([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryTangent([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryNormal([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// out lets the caller pass an unassigned ICurve variable. The runtime wraps the interface
        /// pointer the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReverseOrientation();
        [DispId(0x6002000d)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Densify, Generalize, Weed and Smooth take doubles by value and return void, so any
        /// effect lands on the native polygon itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Densify(double maxSegmentLength, double maxDeviation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Weed(double maxAllowableOffsetFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Smooth(double maxAllowableOffset);
        /// <summary>
        /// The three out values need no prior assignment and are read back after the call.
        /// projectOnto and createPart pass by value, marshaled as VARIANT_BOOL by COM interop
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Same out layout as SplitAtPoint, taking a distance and an asRatio flag in place of the
        /// point and projectOnto.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        /// <summary>
        /// Returns an interface pointer wrapped as IRing. A null native pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IRing FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);
        [DispId(0x60040001)]
        int ExteriorRingCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// exteriorRings is a single IRing passed by reference, so the native side receives the
        /// address of one interface pointer and may replace it. QueryExteriorRingsEx takes an array
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);
        /// <summary>
        /// IndexerName makes this a C# indexer keyed by an IRing, emitted as get_InteriorRingCount.
        /// Callers write polygon3[ring] and get back an int.
        /// </summary>
        [DispId(0x60040003), IndexerName("InteriorRingCount")]
        int this[[MarshalAs(UnmanagedType.Interface)] IRing exteriorRing] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Like QueryExteriorRings, this passes one IRing pointer by reference after the exterior
        /// ring it is given. QueryInteriorRingsEx is the array form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);
        /// <summary>
        /// Close, SimplifyPreserveFromTo and SimplifySpaghetti are parameterless void calls, so
        /// they can only act on the native object behind the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SimplifyPreserveFromTo();
        /// <summary>
        /// SizeParamIndex=0 ties the exteriorRings array to numExteriorRingsRequested. The caller
        /// allocates the array, and [Out] copies what the native side writes back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryExteriorRingsEx(int numExteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IRing[] exteriorRings);
        /// <summary>
        /// Here SizeParamIndex=1 because exteriorRing is parameter 0, so numInteriorRingsRequested
        /// is the declared length of interiorRings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IRing[] interiorRings);
        /// <summary>
        /// numComponentsRequested sizes components through SizeParamIndex=0. Native IPolygon
        /// pointers written into the array come back to the caller as runtime wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConnectedComponents(int numComponentsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components);
        /// <summary>
        /// SizeParamIndex=0 points at numComponentsRequested, not numComponentsReturned, so the
        /// request alone sizes the array. numComponentsReturned and moreComponentsExist are out
        /// values that need no prior assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components, out bool moreComponentsExist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SimplifySpaghetti();
    }
}
