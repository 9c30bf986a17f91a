namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterRendererMaker 
	/// Guid: 7C84E06A-C743-11D4-B290-00508BCDC7C8
	/// </summary>
	[Guid("7C84E06A-C743-11D4-B290-00508BCDC7C8")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererMaker
	{
		/// <summary>
		/// Method CreateDefaultRasterRenderer 
		/// </summary>
		/// <param name="pRaster">A IRaster value</param>
		/// <returns>A IRasterRenderer value</returns>
		/// <member>ESRI.ArcObjects.Core.IRasterRendererMaker.CreateDefaultRasterRenderer</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRasterRenderer CreateDefaultRasterRenderer([In(), MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
	}
}
