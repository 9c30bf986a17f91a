/*
 * Wraps a native symbol object used for RGB raster drawing, exposing its map level, device-context
 * drawing, persistence, cloning and property-application interfaces to managed code. Every member
 * is an InternalCall extern, so each call crosses COM interop to the native object and nothing is
 * computed here. Unlike the other wrapper classes, it carries no FCanCreate type-library flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("99DCCB66-2E09-11D3-A626-0008C7BF3347")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RasterRGBSymbolClass : RasterRGBSymbol, IColorSymbol, Display.IMapLevel, Display.ISymbol, esriSystem.IPersistStream, esriSystem.IClone, esriSystem.IPropertySupport
	{
        /// <summary>
        /// The ISymbol.ROP2 property is implemented explicitly beside the public get_ROP2 and
        /// set_ROP2 methods, giving a second managed route to a raster operation code.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Map level is read and written through accessor-style methods rather than a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MapLevel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MapLevel([In] int MapLevel);

		/// <summary>
		/// The device context arrives as an int tagged with the OLE_HANDLE alias; Draw takes no
		/// context or transformation of its own, so it works with what SetupDC supplied, and
		/// ResetDC is its parameterless counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupDC([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ITransformation Transformation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetDC();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry Geometry);

		/// <summary>
		/// QueryBoundary takes its own device context and transformation and returns nothing, so
		/// its result goes into the polygon the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPolygon boundary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Display.esriRasterOpCode get_ROP2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ROP2([In] Display.esriRasterOpCode DrawMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The cloning calls all take or return the IClone interface rather than the class, so
		/// results must be cast back to reach class members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);

		/// <summary>
		/// The property-support calls take and return bare IUnknown objects, so any COM object can
		/// be tested with Applies or CanApply, read with get_Current and passed to Apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);
	}
}
