/*
 * Declares the IUnknown-based COM interface for a ring, repeating every member inherited through
 * IPath before its own, because COM interop lays out an interface's vtable only from the members
 * it declares itself. Members that take an IPoint, IEnvelope or ILine by value write into the
 * object the caller supplies, while properties, out parameters and return values hand back objects
 * the native side provides. Declaration order is the slot order, so adding or moving a member
 * shifts every call after it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{

    [ComImport()]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [Guid("592121AE-4CC8-11D1-834E-0000F8775BE9")]
    public interface IRing : IPath
    {
        /// <summary>
        /// DispId values give each property a fixed dispatch number; the same numbers reappear in
        /// IRing2 for the matching members.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        esriGeometryType GeometryType
        {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        esriGeometryDimension Dimension
        {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        ISpatialReference SpatialReference
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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
        /// outEnvelope is passed by value, so the result can only be written into the envelope the
        /// caller creates; the Envelope property below returns an object instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        [DispId(1610678279)]
        IEnvelope Envelope
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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

        /// <summary>
        /// FromPoint and ToPoint have setters as well as getters; QueryFromPoint and QueryToPoint
        /// fill a caller's point instead of returning one.
        /// </summary>
        [DispId(1610743809)]
        IPoint FromPoint
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

        [DispId(1610743812)]
        IPoint ToPoint
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);

        /// <summary>
        /// Extension, the distance and asRatio go to native code as given; the result lands in
        /// outPoint, which the caller must create beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

        /// <summary>
        /// The three ref values are marked In and Out, so their starting values are sent to native
        /// code and whatever it writes comes back into the caller's variables; outPoint is filled
        /// in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);

        /// <summary>
        /// Writes into the caller's ILine rather than returning a new one, as QueryNormal below
        /// does too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

        /// <summary>
        /// Unlike the Query methods, the subcurve comes back through an out parameter, so native
        /// code supplies a new object.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generalize(double maxAllowableOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Smooth(double maxAllowableOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SmoothLocal(int vertexIndex);

        /// <summary>
        /// Both set-by-user flags are passed by reference and come back changed; the two IPoint
        /// arguments are filled in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent, [In] [Out] ref bool nextSetByUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent);

        /// <summary>
        /// Returns a bool directly, converted from the native retval; a failing HRESULT still
        /// raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// The return attribute marshals the native retval as an interface pointer; this is the
        /// only method here that returns a curve directly rather than through an out parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICurve GetSubcurveEx(double fromDistance, double toDistance, bool asRatio, bool isCCW, bool useRingOrientation);


    }
}
