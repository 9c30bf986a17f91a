/*
 * Holds read-write tile-cache settings: spatial reference, origin point, tile columns and rows, a
 * DPI value and the level-of-detail list. Two further calls, ComputeResolutions and ComputeScales,
 * take no input and return nothing. Their results can therefore only show up in this object's
 * state.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.Geometry;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("D0FAC2F1-1E2F-4062-9476-6865A5157DB9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITileCacheInfoEx
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678274)]
		ESRI.ArcGIS.Geometry.IPoint Origin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Column and row counts are plain ints, and this declaration adds no check on their range.
		/// </summary>
		[DispId(1610678276)]
		int TileCols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678278)]
		int TileRows
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678280)]
		double PreciseDpi
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678282)]
		ILODInfos LODInfos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Neither call takes arguments, so each can only work from properties already set on this
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeResolutions();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeScales();
	}
}
