/*
 * Declares an imported COM renderer interface that extends ITerrainRenderer2. It holds a TIN, a
 * terrain, an area of interest, a resolution, a name, a visibility flag and a data-source list
 * kept in an ILongArray. It can also draw in a given draw phase, report CanRender, and take a
 * source ITinRenderer in Copy. All calls go through the vtable, so declaration order must match
 * the native interface.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Members marked new restate ones inherited from ITerrainRenderer2 so that they take their own
	/// slots in this vtable. Every member, new or not, must stay in native declaration order or
	/// vtable calls reach the wrong method.
	/// </summary>
	[Guid("6b2403f7-7d51-4647-a46a-5f8ea269f273")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITerrainAttributeRenderer : ITerrainRenderer2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRender();

		[DispId(1610678275)]
		ESRI.ArcGIS.Geodatabase.ITin Tin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678277)]
		string Name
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
		/// DispIds on these get/set pairs are used only by late-bound callers. The vtable calls
		/// made through this IUnknown-based import ignore them.
		/// </summary>
		[DispId(1610678279)]
		new bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(1610743808)]
		new ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain Terrain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610809344)]
		new ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610809346)]
		new double Resolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Both SetDataSources and GetDataSources exchange the list as an ILongArray interface
		/// pointer, not as a managed int array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDataSources([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pDataSources);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.ILongArray GetDataSources();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RedefineSymbols();
	}
}
