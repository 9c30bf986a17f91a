// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM contract that reports whether it can run and which
    /// pltsFBSpatialLibraryMethods it supports. It computes points and values from start points,
    /// azimuths, distances and radii. Angles are read in the esriDirectionUnits value and distances
    /// in the pltsFBLinearUnits value that each call passes, so the same numbers mean different
    /// things under different enums.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F7E008BC-6981-4351-ABDB-4491BB669D8E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBSpatialLibrary
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRun();
        /// <summary>
        /// enumFBLibraryMethod names one method to check, and the bool answers for that method
        /// alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportsMethod([In] pltsFBSpatialLibraryMethods enumFBLibraryMethod);
        /// <summary>
        /// Takes a start point, an azimuth and a distance and returns a new IPoint; dblAzimuth is
        /// read in enumAngleUnits and dblDistance in enumDistanceUnits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint Forward([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] double dblAzimuth, [In] double dblDistance, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Returns three results through out doubles, the azimuth in each direction and the
        /// distance. The unit enums come after the outs, so the caller passes the unassigned
        /// variables before the units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inverse([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, out double dblAzimuth1to2, out double dblAzimuth2to1, out double dblDistance, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Takes four points, then blnAllowExtension, dblInterval, dblCutoff and eArcType, and
        /// passes no unit enum, unlike most members here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint SegmentIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint4, [In] bool blnAllowExtension, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint AzimuthIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblAzimuth1to3, [In] double dblAzimuth2to3, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint SegmentDistance([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblDistance1to3, [In] pltsFBArcType eArcType, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnAllowExtension);
        /// <summary>
        /// CircleAzimuthIntersect and CircleIntersection return an IPointCollection rather than one
        /// IPoint, so the caller reads however many points it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPointCollection CircleAzimuthIntersect([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblAzimuth2to3, [In] double dblRadius, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Takes two radii and only a linear unit enum, since it has no angle argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPointCollection CircleIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblRadius1, [In] double dblRadius2, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Its distance unit parameter is named eDistUnits and, as elsewhere, comes after the angle
        /// unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint SegmentAzimuthIntersect([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In] double dblAzimuth3to4, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits eDistUnits, [In] bool blnAllowExtension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint PerpendicularFix([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In] bool blnAllowExtension);
        /// <summary>
        /// Returns a bare double; the input dblLongitude is given in enumAngleUnits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double LatitudeOnLongitudeAtSegment([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblLongitude, [In] esriDirectionUnits enumAngleUnits, [In] bool blnAllowExtension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double LongitudeOnLatitudeAtSegment([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblLatitude, [In] esriDirectionUnits enumAngleUnits, [In] bool blnAllowExtension);
        /// <summary>
        /// This parameter is named enumAngularUnits rather than enumAngleUnits, but its type is the
        /// same esriDirectionUnits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint GetRhumbLineEndPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] double dblAzimuth, [In] double dblDistance, [In] esriDirectionUnits enumAngularUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// The counterpart of GetRhumbLineEndPoint: it takes both points and returns the azimuth
        /// and distance through out doubles placed ahead of the unit enums.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRhumbLineParameters([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, out double dblAzimuth, out double dblDistance, [In] esriDirectionUnits enumAngularUnits, [In] pltsFBLinearUnits enumDistanceUnits);
    }
}
