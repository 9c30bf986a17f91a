/*
 * Exposes a native COM geometry library to managed code as a creatable class that has no managed
 * logic of its own. Each member is an extern InternalCall stub, so the runtime forwards every call
 * through IFBGeometryLibrary to the COM object. Geometry arguments go in as interface pointers,
 * and results come back the same way, wrapped rather than copied into managed objects. No state is
 * kept on the managed side. A failing HRESULT from native code is raised as an exception, because
 * no member uses PreserveSig.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// This GUID is the CLSID: with ComImport, constructing the class with new asks COM to create
	/// the object registered under it, so construction throws if that class is not registered.
	/// ClassInterface None means no class interface is generated, and callers reach the object only
	/// through the interfaces it implements.
	/// </summary>
	[Guid("E5FF2D84-CCD2-4075-83DD-A354F0C96401")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class DefaultFBGeometryLibraryClass : DefaultFBGeometryLibrary, IFBGeometryLibrary
	{
		/// <summary>
		/// The native object alone decides the answer, and the bool crosses COM as a VARIANT_BOOL
		/// by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRun();
		/// <summary>
		/// The enum value is passed by value in one direction, and the native object decides which
		/// values give true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsMethod([In] pltsFBGeometryLibraryMethods enumFBLibraryMethod);
		/// <summary>
		/// Both points go in as interface pointers, and the returned polyline is a wrapped COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline CreateLineFromEndPoints([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint);
		/// <summary>
		/// The caller supplies the spatial library used for the computation. Angle and distance
		/// units travel as separate enums, so the same azimuth number with a different
		/// esriDirectionUnits value is a different request.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline CreateLineFromAzimuthDistance([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblAzimuth, [In] double dblDistance, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// This method returns IPolyline4 rather than IPolyline, and the interval is read with the
		/// same linear unit enum as the distances.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline4 CreateDensifiedLineFromAzimuthDistance([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In] double dblAzimuth, [In] double dblDensifyInterval, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// enumDistanceUnits says how dblDistance is read, and the line and start point are passed
		/// as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint QueryPointOnLine([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblDistance, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// Unlike most members here, this one takes no spatial library and no unit enums.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline SplitLine([In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine);
		/// <summary>
		/// The result is a point collection rather than a single point, so more than one point can
		/// come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointCollection IntersectLines([In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine1, [In, MarshalAs(UnmanagedType.Interface)] IPolyline ipLine2);
		/// <summary>
		/// The result is the general IGeometry interface, so callers must query it for a more
		/// specific interface. blnIsMinor crosses COM as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry CreateCircularArcFromAzimuths([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In] double dblRadius, [In] double dblAzimuth1, [In] double dblAzimuth2, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnIsMinor);
		/// <summary>
		/// This method takes no angle unit enum, because the arc is given by points rather than
		/// azimuths.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry CreateCircularArcFromEndPoints([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipEndPoint, [In] pltsFBLinearUnits enumDistanceUnits, [In] bool blnIsMinor);
		/// <summary>
		/// dblRadius is read in the linear unit given by enumDistanceUnits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon CreateEllipse([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] double dblRadius, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// enumConstructType is passed by value and selects how the native side uses the from and
		/// to points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline CreateEllipticArc([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] double dblRadius, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipFromPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipToPoint, [In] pltsFBEllipticArcConstructType enumConstructType);
		/// <summary>
		/// This constructor takes units but, unlike the others that do, no spatial library
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry CreateCircle([In] double dblRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipCenterPoint, [In] pltsFBLinearUnits enumDistanceUnits);
		/// <summary>
		/// It takes a segment collection and hands back a polyline reference created in native
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline LineToPolyline([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection ipLineArray);
		/// <summary>
		/// It takes two ILine segments and a point, and returns an ICircularArc interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICircularArc CreateFilletArc([In, MarshalAs(UnmanagedType.Interface)] ILine ipLine1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipFromPoint, [In, MarshalAs(UnmanagedType.Interface)] ILine ipLine2);
	}
}
