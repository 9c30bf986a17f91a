namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterRenderer 
	/// Guid: 6F5322D1-3790-11D2-8D26-0000F8780535
	/// </summary>
	[Guid("6F5322D1-3790-11D2-8D26-0000F8780535")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRenderer
	{
		/// <summary>
		/// Method CanRender 
		/// </summary>
		/// <param name="Raster">A IRaster value</param>
		/// <returns>A bool value</returns>
		/// <member>ESRI.ArcObjects.Core.IRasterRenderer.CanRender</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanRender([In(), MarshalAs(UnmanagedType.Interface)] IRaster Raster);
		
		/// <summary>
		/// Method Draw 
		/// </summary>
		/// <param name="Raster">A IRaster value</param>
		/// <param name="drawPhase">A esriDrawPhase value</param>
		/// <param name="pDisplay">A IDisplay value</param>
		/// <param name="pTrackCancel">A ITrackCancel value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRenderer.Draw</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Draw([In(), MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In(), ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In(), MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		
		/// <summary>
		/// Method Update 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterRenderer.Update</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Update();
		
		/// <summary>
		/// Method Copy 
		/// </summary>
		/// <param name="pSource">A IRasterRenderer value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRenderer.Copy</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Copy([In(), MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
	}
}
