/*
 * Exposes a native COM spatial library for point-based computations as a creatable class with no
 * managed logic. Each member is an extern InternalCall stub that the runtime forwards through
 * IFBSpatialLibrary to the native object. Points go in and come back as COM interface pointers.
 * Angles and distances travel with separate unit enums, and some members return values through out
 * parameters. The geometry library's constructors take an IFBSpatialLibrary, so an instance of
 * this class can be passed to them. A failing HRESULT surfaces as an exception.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// This is the CLSID that new uses for COM activation. With ClassInterface None, the object is
	/// reached only through IFBSpatialLibrary and the interface below.
	/// </summary>
	[Guid("87930783-4B0E-47D1-B68A-4C29E7D53F93")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DefaultGeodeticFBSpatialLibraryClass : DefaultGeodeticFBSpatialLibrary, IFBSpatialLibrary
	{
		/// <summary>
		/// The answer comes entirely from native code and is marshalled as a VARIANT_BOOL by
		/// default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRun();
		/// <summary>
		/// This method takes pltsFBSpatialLibraryMethods, a different enum from the one the
		/// geometry library's SupportsMethod uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsMethod([In] pltsFBSpatialLibraryMethods enumFBLibraryMethod);
		/// <summary>
		/// It takes a start point, an azimuth and a distance, each number read in its paired unit
		/// enum, and returns a new point reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint Forward([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] double dblAzimuth, [In] double dblDistance, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// This method returns nothing directly. The native code writes both azimuths and the
		/// distance into the out parameters, in the units given by the last two arguments, so
		/// callers need not initialise them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Inverse([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, out double dblAzimuth1to2, out double dblAzimuth2to1, out double dblDistance, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// Four points are passed, together with an extension flag, an interval, a cutoff and an
		/// arc type. This method takes no unit enums.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint SegmentIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint4, [In] bool blnAllowExtension, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType);
		/// <summary>
		/// This method has an angle unit enum for the two azimuths but no linear unit enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint AzimuthIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblAzimuth1to3, [In] double dblAzimuth2to3, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits);
		/// <summary>
		/// dblDistance1to3 is read in enumDistanceUnits, and eArcType is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint SegmentDistance([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblDistance1to3, [In] pltsFBArcType eArcType, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnAllowExtension);
		/// <summary>
		/// The result is a point collection, so more than one point can come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointCollection CircleAzimuthIntersect([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblAzimuth2to3, [In] double dblRadius, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// Both radii share the single enumDistanceUnits value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointCollection CircleIntersection([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblRadius1, [In] double dblRadius2, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// The azimuth uses enumAngleUnits, while the interval and cutoff are passed alongside
		/// eDistUnits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint SegmentAzimuthIntersect([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In] double dblAzimuth3to4, [In] double dblInterval, [In] double dblCutoff, [In] pltsFBArcType eArcType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits eDistUnits, [In] bool blnAllowExtension);
		/// <summary>
		/// This method takes three points and an extension flag, with no units or arc type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint PerpendicularFix([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint3, [In] bool blnAllowExtension);
		/// <summary>
		/// The result is returned directly as a double rather than through an out parameter, and
		/// enumAngleUnits travels with the longitude argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double LatitudeOnLongitudeAtSegment([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblLongitude, [In] esriDirectionUnits enumAngleUnits, [In] bool blnAllowExtension);
		/// <summary>
		/// This method mirrors the one above, with a latitude passed in and a double returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double LongitudeOnLatitudeAtSegment([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2, [In] double dblLatitude, [In] esriDirectionUnits enumAngleUnits, [In] bool blnAllowExtension);
		/// <summary>
		/// Its parameters have the same shape as Forward's: a start point, an azimuth, a distance
		/// and two unit enums.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint GetRhumbLineEndPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] double dblAzimuth, [In] double dblDistance, [In] esriDirectionUnits enumAngularUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// The azimuth and distance are written by native code into the out parameters, in the
		/// units passed after them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRhumbLineParameters([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, out double dblAzimuth, out double dblDistance, [In] esriDirectionUnits enumAngularUnits, [In] pltsFBLinearUnits enumDistanceUnits);
	}
}
