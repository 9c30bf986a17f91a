/*
 * Declares a COM interface through which managed code drives a native polycurve geometry. No
 * member has a managed body: each is marked InternalCall, so the runtime forwards every call to
 * the COM object behind the reference. The geometry and curve members come first, and
 * DensifyByAngleEx and DensifyEx are added at the end. That order matters because a ComImport
 * interface maps its declared members onto vtable slots in source order. Results return in three
 * ways: through getters and out parameters, by filling objects the caller supplies, or through ref
 * and IntPtr arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Dual, so a client can bind through the vtable, which follows the member order below, or late
    /// through IDispatch using the DispIds. FRestricted hides the interface from macro-language
    /// clients. ComConversionLoss records that some type information has no complete managed form.
    /// </summary>
    [ComImport()]
    [ComConversionLoss]
    [Guid("92E9489D-5A7A-4A82-B7A7-885DF6E1ED5E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FOleAutomation)]
    public interface IPolycurve3 : IPolycurve2
    {
        /// <summary>
        /// The members from here down to GeoNormalizeFromLongitude occupy the earliest slots.
        /// Moving or removing any of them shifts every later slot, so calls would reach the wrong
        /// native method.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678274)]
        ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1610678276)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// The caller must pass an envelope it has already created, and the native side writes the
        /// extent into it. Envelope below instead hands an object back through its getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        [DispId(1610678279)]
        IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This method returns nothing, so any effect of projecting is visible only through this
        /// same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// The curve members begin here and must keep this order relative to the geometry members
        /// above.
        /// </summary>
        [DispId(1610743808)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743809)]
        IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Like the other Query methods, this fills a point the caller owns instead of returning
        /// one, so a single point can be reused across many calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

        [DispId(1610743812)]
        IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);

        /// <summary>
        /// asRatio changes how DistanceAlongCurve is interpreted. The computed location is written
        /// into the caller-supplied outPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

        /// <summary>
        /// The last three values are ref with In and Out, so they must hold a value before the
        /// call, and the native side may both read and overwrite them. The computed location goes
        /// into outPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

        /// <summary>
        /// Unlike the Query methods, the subcurve comes back as a fresh reference through out, so
        /// the caller does not create it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();

        [DispId(1610743821)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Densify(double maxSegmentLength, double maxDeviation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generalize(double maxAllowableOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Weed(double maxAllowableOffsetFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Smooth(double maxAllowableOffset);

        /// <summary>
        /// The three out values describe the outcome of the split. Being out, they need no initial
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint SplitAtPoints([MarshalAs(UnmanagedType.Interface)] IEnumVertex splitPoints, bool projectOnto, bool createParts, double cutoffDistance);

        /// <summary>
        /// Only the address of one double crosses the boundary. Callers pass the first element of
        /// an array by ref, and distanceCount tells the native side how many values to read from
        /// there, so it must not exceed the array length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint SplitAtDistances(int distanceCount, ref double distances, bool asRatios, bool createParts);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DensifyByAngle(double maxSegmentLength, double maxAngleDeviation);

        /// <summary>
        /// cOriginalSegments is read and written. originalSegments is a raw pointer to unmanaged
        /// memory the caller must allocate and free, and the marshaller neither sizes nor copies
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DensifyByAngleEx(double maxSegmentLength, double maxAngleDeviation, bool bTrackAll, [In, Out] ref int cOriginalSegments, [ComAliasName("ESRI.ArcObjects.Core.esriOriginalSegmentMapping"), Out] IntPtr originalSegments);

        /// <summary>
        /// Follows the same buffer contract as DensifyByAngleEx: keep cOriginalSegments consistent
        /// with the memory behind originalSegments, since the native side sees only the pointer and
        /// the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DensifyEx(double maxSegmentLength, double maxDeviation, bool bTrackAll, [In, Out] ref int cOriginalSegments, [ComAliasName("ESRI.ArcObjects.Core.esriOriginalSegmentMapping"), Out] IntPtr originalSegments);
    }
}
