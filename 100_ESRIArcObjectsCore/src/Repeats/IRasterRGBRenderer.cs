namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterRGBRenderer 
	/// Guid: 577F186F-7037-11D2-9F29-00C04F8ED1D7
	/// </summary>
	[Guid("577F186F-7037-11D2-9F29-00C04F8ED1D7")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRGBRenderer
	{
		/// <summary>
		/// Method SetBandIndices 
		/// </summary>
		/// <param name="redIndex">A int value</param>
		/// <param name="greenIndex">A int value</param>
		/// <param name="blueIndex">A int value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRGBRenderer.SetBandIndices</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetBandIndices([In()] int redIndex, [In()] int greenIndex, [In()] int blueIndex);
		
		/// <summary>
		/// Method QueryBandIndices 
		/// </summary>
		/// <param name="redIndex">A int value</param>
		/// <param name="greenIndex">A int value</param>
		/// <param name="blueIndex">A int value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRGBRenderer.QueryBandIndices</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);
	}
}
