/*
 * Wraps a creatable native object that builds a default raster renderer from either an open raster
 * or a raster dataset; both calls are InternalCall externs returning the renderer as a COM
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("74126B8C-C743-11D4-B290-00508BCDC7C8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RasterRendererMakerDefaultClass : RasterRendererMakerDefault, IRasterRendererMaker, IRasterRendererMaker2
	{
		/// <summary>
		/// The two overloads differ only in parameter type, so C# chooses by the argument's static
		/// type; an argument typed as something implementing both interfaces makes the call
		/// ambiguous until it is cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterRenderer CreateDefaultRasterRenderer([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterRenderer CreateDefaultRasterRenderer([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pRasterDataset);
	}
}
