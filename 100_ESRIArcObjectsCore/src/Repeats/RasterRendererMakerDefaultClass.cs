namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	// The class RasterRendererMakerDefaultClass
	// is a helper object that makes a default
	// RasterRenderer for a Raster.
	[Guid("74126B8C-C743-11D4-B290-00508BCDC7C8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterRendererMakerDefaultClass : RasterRendererMakerDefault, IRasterRendererMaker
	{
		/// <summary>
		/// The renderer type is chosen by the component from the raster it is given, so the caller
		/// cannot assume an RGB renderer comes back.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterRenderer CreateDefaultRasterRenderer([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
	}
}
