/*
 * Wraps a COM class that it creates through its class ID, and forwards every call to that native
 * object. Each method is an extern InternalCall, so the runtime marshals the arguments, calls the
 * matching COM slot and hands back the result, with no managed logic in between. Raster and
 * geometry arguments travel as COM interface pointers, strings as BSTRs and loosely typed values
 * as VARIANTs. The class declares no fields, and most operations receive the raster they act on as
 * an argument instead of holding it as state. Most operations appear twice, once as public virtual
 * members and once as explicit IRasterGeometryProc3 members, and the reference type at the call
 * site decides which one is reached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;

using ESRI.ArcGIS.Geometry;

using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{

	/// <summary>
	/// With ComImport, this Guid is the class ID: `new RasterGeometryProcClass()` asks COM to
	/// create the native object rather than allocating managed state. ClassInterfaceType.None means
	/// no class interface is generated, so COM clients see only the listed interfaces. FCanCreate
	/// records that the type library marks the class as creatable.
	/// </summary>
	[Guid("2B473C40-B18E-11D3-A650-0008C7DF88A8")]
	[ComImport] [TypeLibType(TypeLibTypeFlags.FCanCreate)][ClassInterface(ClassInterfaceType.None)]
	public class RasterGeometryProcClass : RasterGeometryProc, IRasterGeometryProc, IRasterGeometryProc3, ISupportErrorInfo
	{
		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT from the native side is raised as an
		/// exception instead of being returned. That holds for every member here. pRaster is
		/// marshalled as an interface pointer to the same COM object the caller holds, not to a
		/// copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Mirror([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flip([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// deltaX and deltaY are plain doubles passed by value, with no conversion on the way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shift([In] double deltaX, [In] double deltaY, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReScale([In] double xScale, [In] double yScale, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// The pivot travels as an IPoint interface pointer and the angle as a double, in the order
		/// the COM signature declares.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] IPoint pPivotPoint, [In] double rotateAngle, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// esriGeoTransTypeEnum is marshalled as its underlying integer value. Both point
		/// collections go across as interface pointers, so the native side reads the caller's own
		/// collections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Warp([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TwoPointsAdjust([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// The returned IPointCollection arrives as an interface pointer and is wrapped in a
		/// runtime callable wrapper. If the native side returns null, the caller gets null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointCollection PointsTransform([In, MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// The result is converted from a VARIANT, so its runtime type is chosen on the native
		/// side. Callers must check it before casting. This is one of the members here that takes
		/// no raster.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object LeastSquareFit([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In] bool forwardTransformation, [In] bool returnTransformationCoef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// Both strings are marshalled as BSTRs, and a null string becomes a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rectify([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Register([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clip([In, MarshalAs(UnmanagedType.Interface)] IEnvelope ipRectangle, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// Optional marks the two trailing parameters as optional in the type library. The cell
		/// size is a VARIANT passed by reference. Passing Type.Missing sends the standard
		/// "parameter not found" VARIANT that COM uses for an omitted argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProjectFast([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] rstResamplingTypes resampleType, [In, Optional] [MarshalAs(UnmanagedType.Struct)] ref object pCellsize, [In, Optional, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// FRestricted hides this member from type-library browsers and some late-bound languages.
		/// It can still be called directly from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] esriRasterPrjMethodTypeEnum PrjMethodType, [In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// The workspace goes across as an IWorkspace pointer, the format as a BSTR and the cell
		/// size as a double. The native side supplies the IRaster that comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRaster Merge([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// Has the same parameter shape as Merge, so the two are easy to mix up by position. The
		/// string, workspace, cell size and spatial reference arguments line up one for one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRaster Mosaic([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resample([In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// The explicit IRasterGeometryProc3 members can be reached only through an
		/// IRasterGeometryProc3-typed reference, and they dispatch through that interface's COM
		/// slots. A reference typed as this class reaches the public virtual members of the same
		/// name instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Mirror([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Flip([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Shift([In] double deltaX, [In] double deltaY, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.ReScale([In] double xScale, [In] double yScale, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Rotate([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPivotPoint, [In] double rotateAngle, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Warp([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.TwoPointsAdjust([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPointCollection IRasterGeometryProc3.PointsTransform([In, MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRasterGeometryProc3.LeastSquareFit([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In] bool forwardTransformation, [In] bool returnTransformationCoef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Reset([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Rectify([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Register([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Clip([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pRectangle, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// As with the public ProjectFast, the cell size is an optional VARIANT passed by
		/// reference, and the raster is optional too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.ProjectFast([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] rstResamplingTypes resampleType, [In, Optional] [MarshalAs(UnmanagedType.Struct)] ref object CellSize, [In, Optional, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void IRasterGeometryProc3.Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] esriRasterPrjMethodTypeEnum PrjMethodType, [In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterGeometryProc3.Merge([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterGeometryProc3.Mosaic([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterGeometryProc3.Resample([In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// A get-only indexer that takes an IRaster and returns a bool, reachable only through
		/// IRasterGeometryProc3. Its getter is forwarded to COM in the same way as the methods.
		/// </summary>
		extern bool IRasterGeometryProc3.this[[In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// band and the returned count are plain 32-bit integers, so no conversion takes place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetRasterXFormCount([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriGeoTransTypeEnum GetRasterXFormOrderByIndex([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band, [In] int index);

		/// <summary>
		/// Order and pVar are in/out. The values the caller passes are sent to the native side and
		/// then overwritten with what it writes back, so both variables change after the call. pVar
		/// round-trips as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRasterXFormByIndex([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band, [In] bool forward, [In] int index, [In][Out] ref esriGeoTransTypeEnum Order, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pVar);

		/// <summary>
		/// pVar is a by-reference VARIANT but marked only [In], so the marshaller does not copy
		/// native changes back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutRasterXForm([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] bool clean, [In] esriGeoTransTypeEnum Order, [In][MarshalAs(UnmanagedType.Struct)] ref object pVar);

		/// <summary>
		/// Has the same shape as PointsTransform: an input collection, a direction flag and a
		/// raster, with a new wrapped collection returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointCollection PointsMap2PixelTransform([In, MarshalAs(UnmanagedType.Interface)] IPointCollection pInPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// This is the ISupportErrorInfo member, with riid passed by reference as a GUID. The
		/// return is void, so a failing HRESULT shows up as an exception, while success codes such
		/// as S_FALSE return normally with no way to tell them apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
