/*
 * Declares the IUnknown-based COM interface that extends IRing with an IsExterior property and
 * ReshapeEx. It repeats every IRing member, with the same DispId values, because COM interop
 * builds the vtable only from members declared on the interface itself. The order below is the
 * slot order the native object must match: IsExterior sits between SetChordLengthTangents and
 * Reshape, so Reshape, Close and GetSubcurveEx come after it here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{

    [ComImport()]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [Guid("6011FA75-0C4A-11D6-9FA9-00C04F6BDF0D")]
    public interface IRing2 : IRing
    {
        /// <summary>
        /// These DispId values match IRing's for the same members, so both interfaces expose each
        /// property under one dispatch number.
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
        /// Fills the caller's envelope in place, since the reference is passed by value; use the
        /// Envelope property to get a returned object.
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

        /// <summary>
        /// newReferenceSystem crosses as an interface pointer; Project returns nothing, so any
        /// change it makes shows up on this ring itself.
        /// </summary>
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
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Writes into the caller's IPoint; the FromPoint getter above returns an object instead.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

        /// <summary>
        /// DistanceAlongCurve, distanceFromCurve and bRightSide are In and Out ref values: their
        /// incoming values reach native code and the outputs overwrite the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In] [Out] ref double DistanceAlongCurve, [In] [Out] ref double distanceFromCurve, [In] [Out] ref bool bRightSide);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

        /// <summary>
        /// The subcurve is returned through an out parameter, so native code creates it;
        /// GetSubcurveEx below returns one directly.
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
        /// prevSetByUser and nextSetByUser come back by reference alongside the two filled tangent
        /// points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent, [In] [Out] ref bool nextSetByUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)] IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)] IPoint nextTangent);

        /// <summary>
        /// New to this interface, with a DispId outside the ranges shared with IRing; its place
        /// here fixes its vtable slot.
        /// </summary>
        [DispId(1610874880)]
        bool IsExterior
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here on the slots follow IsExterior, so inserting members above this line shifts
        /// Reshape, Close, GetSubcurveEx and ReshapeEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// Returns the curve as the method result, marshaled from the native retval as an interface
        /// pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICurve GetSubcurveEx(double fromDistance, double toDistance, bool asRatio, bool isCCW, bool useRingOrientation);

        /// <summary>
        /// Last slot and the second member added here; the left and right results are out
        /// parameters that native code supplies, unlike Reshape, which returns only a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReshapeEx([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftResult, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightResult);
    }
}
