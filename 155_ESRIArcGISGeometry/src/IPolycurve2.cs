/*
 * Declares the dual COM interface through which managed code calls a native polycurve. Every
 * member is InternalCall without a body, so the runtime routes each call to the COM object behind
 * the reference. Geometry members such as spatial reference, envelope and projection come first.
 * Curve measurement and point queries follow, then operations that densify, generalize, weed,
 * smooth and split, ending with DensifyByAngle. The interop layer binds members by position, so
 * declaration order matters as much as the signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// FOleAutomation and dual, so clients can bind early through the vtable or late through
    /// IDispatch with the DispIds. Without FRestricted it stays visible to scripting clients.
    /// </summary>
    [ComImport()]
    [Guid("F4737332-F6B7-11D3-9F6A-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolycurve2 : IPolycurve
    {
        /// <summary>
        /// Members of the base interfaces are repeated so that the vtable slots line up. Deleting
        /// one shifts every later member onto the wrong slot.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678274)]
        ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1610678276)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Returns the extent as an object, while QueryEnvelope writes into an envelope the caller
        /// supplies and can reuse.
        /// </summary>
        [DispId(1610678279)]
        IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// The curve members start at Length and must stay in this order.
        /// </summary>
        [DispId(1610743808)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743809)]
        IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Fills the point the caller passes rather than returning a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

        [DispId(1610743812)]
        IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

        /// <summary>
        /// The ref values carry data in both directions and must be initialized before the call.
        /// The resulting location is written into outPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

        /// <summary>
        /// tangent and Normal are caller-created lines that the native side fills. The Length
        /// argument here is a separate double, unrelated to the Length property above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

        /// <summary>
        /// The subcurve arrives as a new reference through out, so no object is created beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();

        [DispId(1610743821)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Densify, Generalize, Weed and Smooth take only tolerance values and return nothing, so
        /// their effect shows only in this object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Densify(double maxSegmentLength, double maxDeviation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generalize(double maxAllowableOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Weed(double maxAllowableOffsetFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Smooth(double maxAllowableOffset);

        /// <summary>
        /// The out values report how the split went and need no starting value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint SplitAtPoints([MarshalAs(UnmanagedType.Interface)] IEnumVertex splitPoints, bool projectOnto, bool createParts, double cutoffDistance);

        /// <summary>
        /// distances is passed by ref to its first array element, and distanceCount tells the
        /// native side how many doubles to read from that address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint SplitAtDistances(int distanceCount, ref double distances, bool asRatios, bool createParts);

        /// <summary>
        /// This is the last slot of this interface. An interface extending it has to redeclare
        /// everything above and place its new members after this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DensifyByAngle(double maxSegmentLength, double maxAngleDeviation);
    }
}
