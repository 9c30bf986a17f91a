// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a line segment's COM vtable by restating, in slot order, members for geometry
    /// metadata, envelope and projection, curve measurement and queries, and the line's own
    /// coordinate and angle calls. The runtime builds a COM-imported interface's vtable from its
    /// own declared members only, placed after the three IUnknown slots. Moving or dropping a
    /// declaration would therefore shift every later call onto a different native slot. Query-style
    /// methods return void and take their target objects by value, so any result can only reach the
    /// caller through objects the caller creates first.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A1D604A8-7914-4435-9B26-43E1EA5BAA99")]
    public interface ILine2 : ILine
    {
        /// <summary>
        /// DispId values matter only to IDispatch callers. Calls through this IUnknown-based
        /// declaration go by vtable slot, so editing a DispId does not change which native function
        /// runs.
        /// </summary>
        [ComAliasName("esriGeometryType")]
        [DispId(1610678272)]
        esriGeometryType GeometryType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriGeometryType")]
            get;
        }
        [ComAliasName("esriGeometryDimension")]
        [DispId(1610678273)]
        esriGeometryDimension Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriGeometryDimension")]
            get;
        }
        [DispId(1610678274)]
        ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(1610678276)]
        bool IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        /// <summary>
        /// Returns void and takes the envelope by value, so the caller must create the IEnvelope
        /// beforehand and read results from it afterwards. The Envelope property below returns one
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [DispId(1610678279)]
        IEnvelope Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);
        [DispId(1610743808)]
        double Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743809)]
        IPoint FromPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
        [DispId(1610743812)]
        IPoint ToPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
        /// <summary>
        /// Extension, DistanceAlongCurve and asRatio pass by value, with asRatio marshaled as
        /// VARIANT_BOOL by COM interop default, so outPoint is the only way data comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
        /// <summary>
        /// C# needs DistanceAlongCurve, distanceFromCurve and bRightSide assigned before the call,
        /// since ref, unlike out, requires definite assignment. The native side may then overwrite
        /// all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
        /// <summary>
        /// Because the parameter is out, the caller may pass an unassigned ICurve variable. The
        /// runtime wraps whatever interface pointer the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();
        [DispId(1610743821)]
        bool IsClosed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Same signature as ILine.PutCoords, so through an ILine2 reference this declaration hides
        /// the inherited one and uses ILine2's own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCoords([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryCoords([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        [DispId(1610809346)]
        double Angle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Both WKSPoint structs go by reference, so the callee gets the addresses of the caller's
        /// variables. They must be locals or fields, not properties or literals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutWKSCoords([ComAliasName("WKSPoint")] ref WKSPoint from, [ComAliasName("WKSPoint")] ref WKSPoint to);
        /// <summary>
        /// Uses the same by-reference layout as PutWKSCoords, so the native side can write
        /// coordinates directly into the two caller-owned structs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryWKSCoords([ComAliasName("WKSPoint")] ref WKSPoint from, [ComAliasName("WKSPoint")] ref WKSPoint to);
    }
}
