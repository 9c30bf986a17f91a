/*
 * Declares a COM interface of geometry construction routines. They return ArcGIS polylines, arcs,
 * circles, ellipses, point collections and points built from endpoints, azimuths, distances and
 * radii. Seven of the routines also take an IFBSpatialLibrary together with unit enumerations.
 * CanRun and SupportsMethod return bools for querying the library ahead of the construction calls.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when the runtime queries the native object, so a cast to
    /// this interface fails if it does not match.
    /// </summary>
    [Guid("B04B7309-6AAB-40F9-B7AD-3FE99824B680"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBGeometryLibrary
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRun();
        /// <summary>
        /// Takes a pltsFBGeometryLibraryMethods value and returns a plain bool with no further
        /// detail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportsMethod([In] pltsFBGeometryLibraryMethods enumFBLibraryMethod);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline CreateLineFromEndPoints([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint);
        /// <summary>
        /// Angle units come from the ArcGIS esriDirectionUnits enumeration, while distance units
        /// use the separate pltsFBLinearUnits enumeration, so the two unit arguments are not
        /// interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline CreateLineFromAzimuthDistance([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblAzimuth, [In] double dblDistance, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Returns IPolyline4 rather than IPolyline. It takes both a start and an end point
        /// together with an azimuth and a densify interval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline4 CreateDensifiedLineFromAzimuthDistance([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In] double dblAzimuth, [In] double dblDensifyInterval, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Takes a distance in enumDistanceUnits, a start point and a polyline, and returns a
        /// single IPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint QueryPointOnLine([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblDistance, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine, [In] pltsFBLinearUnits enumDistanceUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline SplitLine([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine);
        /// <summary>
        /// Returns an IPointCollection, so a single pair of lines can yield more than one point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPointCollection IntersectLines([In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine1, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine2);
        /// <summary>
        /// Returns the general IGeometry interface rather than a polyline, so callers query the
        /// result for the specific interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry CreateCircularArcFromAzimuths([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblRadius, [In] double dblAzimuth1, [In] double dblAzimuth2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnIsMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry CreateCircularArcFromEndPoints([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnIsMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon CreateEllipse([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] double dblRadius, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// The construct type enumeration comes last, after the from and to points, and positional
        /// order must match the native signature exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline CreateEllipticArc([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] double dblRadius, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipFromPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipToPoint, [In] pltsFBEllipticArcConstructType enumConstructType);
        /// <summary>
        /// Unlike the other arc and ellipse builders, this takes no IFBSpatialLibrary and no angle
        /// units, and the radius comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry CreateCircle([In] double dblRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Takes segments as an ISegmentCollection and returns an IPolyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline LineToPolyline([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection ipLineArray);
        /// <summary>
        /// Works on ILine segments rather than polylines and returns an ICircularArc. ipFromPoint
        /// sits between the two lines in the argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICircularArc CreateFilletArc([In, MarshalAs(UnmanagedType.Interface)] ILine ipLine1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipFromPoint, [In, MarshalAs(UnmanagedType.Interface)] ILine ipLine2);
    }
}
