/*
 * Declares an imported COM layer interface, extending ILayer, that draws a terrain in a given draw
 * phase and returns the current surface. It also keeps an ordered list of ITinRenderer objects
 * that callers read by index, append to, insert into at an index, delete from by reference, or
 * clear.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("5a0f220d-614f-4c72-aff2-7ea0be2c8513")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITerrainLayer : ILayer
	{
		/// <summary>
		/// As an IUnknown-based import, this interface's methods are called by vtable position, so
		/// the declaration order here must match the native interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISurface GetCurrentSurface();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinRenderer GetRenderer([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer, [In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRenderers();
	}
}
