/*
 * Declares the COM interface for curve geometry, bound through the IUnknown vtable. The CLR lays
 * out a ComImport vtable solely from the members that interface declares. So the full list here,
 * including members that mirror its base interfaces, must stay in native slot order. Query methods
 * write into objects the caller supplies. GetSubcurve and the two Split methods return their
 * results through out parameters.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x100 is FOleAutomation; the bool parameters and results here marshal as
    /// VARIANT_BOOL, the COM interop default.
    /// </summary>
    [ComImport, TypeLibType((short)0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4AFF82E0-F984-11d1-BCA7-0000F875BCCE")]
    public interface IPolycurve : ICurve
    {
        /// <summary>
        /// The interface is IUnknown-only, so these DispId values come from the type library but
        /// take no part in the vtable calls.
        /// </summary>
        [DispId(0x60010000), ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
        [DispId(0x60010001), ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        esriGeometryDimension Dimension { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
        /// <summary>
        /// A property with both accessors fills two vtable slots, the getter first and then the
        /// setter, in declared order.
        /// </summary>
        [DispId(0x60010002)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        /// <summary>
        /// QueryEnvelope returns nothing, so the caller creates outEnvelope and receives the result
        /// in it, while the Envelope property hands back an object the callee supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        [DispId(0x60010007)]
        IEnvelope Envelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);

        [DispId(0x60020000)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        IPoint FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

        [DispId(0x60020004)]
        IPoint ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// outPoint is caller-created and receives the result; asRatio travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// DistanceAlongCurve, distanceFromCurve and bRightSide are [In, Out] refs, so their
        /// starting values go to the callee and the values it writes are copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
        /// <summary>
        /// tangent, like Normal below, is a caller-supplied line that receives the result; this
        /// Length argument is separate from the Length property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// outSubcurve is [Out] only, so nothing is sent in and the callee supplies the curve
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface), Out] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();

        [DispId(0x6002000d)]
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
        /// splitPoint is input only; the outcome returns solely through SplitHappened, newPartIndex
        /// and newSegmentIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
    }
}
