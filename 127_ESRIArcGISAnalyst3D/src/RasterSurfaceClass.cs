/*
 * Exposes a native COM coclass to .NET code. Each member is an extern InternalCall stub, so the
 * runtime forwards every call to the native object and converts arguments as the marshaling
 * attributes direct. No managed state exists; every value is held by the native object. The one
 * object serves four interfaces, and some members appear more than once, as explicit
 * implementations, so each interface view binds to its own stub.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// Uses the same GUID as the RasterSurface interface. ClassInterfaceType.None means no class
	/// interface is generated, so clients reach members only through the listed interfaces.
	/// FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("95EF6781-3DE4-4F97-84B4-6DB6EF90B67B"), ClassInterface(ClassInterfaceType.None)]
	public class RasterSurfaceClass : RasterSurface, IRasterSurface, IFunctionalSurface, IFunctionalSurface2, ISurface
	{
		/// <summary>
		/// Setter-only explicit implementation for IFunctionalSurface2. The DispId fixes its
		/// dispatch number for late-bound callers, and the polygon crosses as a COM interface
		/// pointer.
		/// </summary>
		[DispId(1610743808)]
		extern IPolygon ESRI.ArcGIS.Geometry.IFunctionalSurface2.Domain_2 { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// The raster is passed as an interface pointer and the band index as a 32-bit int, both in
		/// one direction only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] int bandIndex);

		/// <summary>
		/// This public get_Z serves any listed interface that lacks an explicit get_Z below.
		/// IFunctionalSurface2 and ISurface have their own stubs, so calls made through those
		/// interfaces bind there instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_Z(double X, double Y);

		/// <summary>
		/// Read-write Domain on the public surface. ISurface gets its own read-only explicit Domain
		/// below, and IFunctionalSurface2 gets the setter-only Domain_2 above.
		/// </summary>
		public virtual extern IPolygon Domain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Explicit stub, reached only when the object is cast to IFunctionalSurface2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double IFunctionalSurface2.get_Z(double X, double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ISurface.get_Z(double X, double Y);

		/// <summary>
		/// Read-only view of Domain seen through ISurface; the class itself has no setter for this
		/// interface.
		/// </summary>
		extern IPolygon ISurface.Domain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A plain double, passed by value in both directions with no special marshaling.
		/// </summary>
		public virtual extern double ZFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The esriPlaneReferenceType enum crosses as its underlying integer value, beside the
		/// double height.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetVolume([In] double reference, [In] esriPlaneReferenceType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);

		/// <summary>
		/// FRestricted hides this from scripting clients. The result is a WKSPointZ value struct
		/// rather than an interface, so its X, Y and Z fields are copied back into managed memory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ GetNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ FindNormal([In] double X, [In] double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetElevation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsVoidZ([In] double Value);

		/// <summary>
		/// pStepSize is an optional VARIANT passed by reference; C# lets COM callers omit it, and
		/// Type.Missing is sent instead. The result comes through the out parameter, not the return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProfile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

		/// <summary>
		/// Restricted read-only property; its bool return is marshaled by COM interop as a
		/// VARIANT_BOOL.
		/// </summary>
		public virtual extern bool CanDoCurvature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}

		/// <summary>
		/// Yields an obstruction point, two polylines and a visibility flag through out parameters.
		/// pRefractionFactor is an optional by-reference VARIANT, like the step sizes elsewhere.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

		/// <summary>
		/// The ray crosses as an interface pointer and hint as a 32-bit int; a single point
		/// interface comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint Locate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);

		/// <summary>
		/// Same inputs as Locate, but the result is an IDoubleArray rather than a point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDoubleArray LocateAll([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContour([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppContour, out double pElevation);

		/// <summary>
		/// FieldName is marshaled as a BSTR, while the breaks array and feature class are interface
		/// pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContourList([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);

		/// <summary>
		/// Unlike Contour and ContourList, FieldName here is an optional by-reference VARIANT
		/// rather than a BSTR, so callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pClassCodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

		/// <summary>
		/// valueForNoData and block are VARIANTs passed by value and are not optional, so callers
		/// must supply both; the method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);
	}
}
