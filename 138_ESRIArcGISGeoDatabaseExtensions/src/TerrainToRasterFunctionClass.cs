/*
 * Exposes to managed code a COM raster function object. It is bound to an arguments object,
 * reports raster information, reads pixel blocks, computes a footprint, manages a cache and
 * persists to a stream or to XML. The class is ComImport with the GUID named by the interface's
 * CoClass attribute, so constructing it creates that COM object. Every member is an extern
 * InternalCall forwarded to the COM object, so all state, including the bound arguments and the
 * cache, lives there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// The TerrainToRasterFunction raster function object converts a terrain into a raster.
	/// It is bound to TerrainToRasterFunctionArguments, which hold the cell width, the interpolation
	/// type and the cache settings. The function can be persisted to a stream or to XML.
	/// </summary>
	[
	CoClass(typeof(TerrainToRasterFunctionClass)),
	Guid("D4D3A0BB-3770-40EF-ACF1-BB3C1C98A38E")
	]
	public interface TerrainToRasterFunction : IRasterFunction, IRasterFunction2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
	}

	[
	ComImport,
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None),
	Guid("D4D3A0BB-3770-40EF-ACF1-BB3C1C98A38E")
	]
	public class TerrainToRasterFunctionClass : TerrainToRasterFunction, IRasterFunction, IRasterFunction2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern rstPixelType PixelType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Bind takes its arguments as a raw IUnknown, so any COM object is accepted, for example a
		/// TerrainToRasterFunctionArgumentsClass instance; ClearCache takes its argument the same
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// Under COM interop a bool defaults to VARIANT_BOOL marshalling, so no MarshalAs is needed
		/// here or on IsCacheStale and IsActive.
		/// </summary>
		public virtual extern bool Valid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		public virtual extern IRasterInfo RasterInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read takes the top-left corner as an IPnt and the raster and pixel block as interface
		/// pointers; it returns nothing, so any output has to come back through the objects passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ComputeFootprint([In] int MaximumVertices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearCache([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// ppFiles is passed by reference, so the COM object may replace the caller's IStringArray
		/// with another one; read the variable after the call rather than a reference saved before
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFiles([MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref IStringArray ppFiles);

		/// <summary>
		/// The cost comes back through the ref parameter, and because ref marshals both ways, the
		/// caller's current value is also sent in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProcessingCost(ref double pProcessingCost);

		public virtual extern bool IsCacheStale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern bool IsActive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern int InvalidDatasetProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The public GetClassID serves IPersist; the explicit one below serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
