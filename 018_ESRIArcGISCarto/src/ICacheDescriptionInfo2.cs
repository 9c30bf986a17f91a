/*
 * Extends the cache description interface with read-write properties for tile cache settings, tile
 * image settings, cache control, per-layer cache entries and the cached service type. Every
 * accessor is routed through COM by declaration order, so members must stay in their current
 * sequence. Each object-typed property marshals its value as a COM interface pointer in both
 * directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
	[Guid("29E8A1DD-6B00-43DB-AFCC-62DCE8B64091")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface ICacheDescriptionInfo2 : ICacheDescriptionInfo
	{
		[DispId(1610678272)]
		ITileCacheInfo TileCacheInfo
		{
			// InternalCall means the runtime forwards this getter to the native COM object rather
			// than running managed code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// This setter carries no [In] attribute, unlike the CacheControlInfo and
			// LayerCacheInfos setters below, but still marshals the value as an interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		ITileImageInfo TileImageInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678276)]
		ICacheControlInfo CacheControlInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// [In] marks the assigned value as marshalled only into the native call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678278)]
		ILayerCacheInfos LayerCacheInfos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The DispIds rise by two from one property to the next, because each property has both a
		/// getter and a setter.
		/// </summary>
		[DispId(1610678280)]
		esriCachedMapServiceType CacheType
		{
			// The enum value needs no MarshalAs attribute; it crosses COM as its underlying
			// integral value.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
