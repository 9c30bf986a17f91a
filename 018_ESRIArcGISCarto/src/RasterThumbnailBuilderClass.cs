/*
 * Declares a managed proxy for a COM raster thumbnail builder. Creating the class creates the COM
 * object registered under its Guid attribute, and every member is an extern call that the runtime
 * forwards to that object with the declared marshaling. A caller sets ThumbnailFormat and then
 * calls BuildThumbnail with an item URI and a raster to get back a byte array. The persistence and
 * IClone members let the same configured object be saved to a stream, reloaded, copied or
 * compared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The RasterThumbnailBuilderClass provides access to supported thumbnail building operations.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("41431F16-46FE-448E-A049-BA48619D1649")]
	public class RasterThumbnailBuilderClass : RasterThumbnailBuilder, ESRI.ArcGIS.DataSourcesRaster.IRasterThumbnailBuilder, IRenderedThumbnailBuilder, IPersistStream, IPersist, IClone
	{
		/// <summary>
		/// The format crosses the COM boundary as a BSTR in both directions, and the wrapper does
		/// not validate it.
		/// </summary>
		public virtual extern string ThumbnailFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Both arguments go across as COM interface pointers, and a failing HRESULT surfaces as an
		/// exception rather than as a null array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] BuildThumbnail([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IItemURI pItemURI, [In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL, so any nonzero value asks the object to clear its dirty state
		/// after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// This reports the most bytes Save may write, so a caller can size a stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This explicit implementation gives IPersist its own slot, while the public GetClassID
		/// serves IPersistStream; both reach the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical take or return other objects only as IClone
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
