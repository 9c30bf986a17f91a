/*
 * Describes a map push pin: a point location drawn with a marker symbol and a text label with a
 * capped width. The pin can zoom a map to itself and can draw or flash on a display. It extends a
 * spatial bookmark interface and repeats that base's members first. A COM interface seen from .NET
 * gets its vtable slots only from the members declared in it, in declaration order.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("EE53528C-41C9-11D1-880A-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPushPin: ISpatialBookmark
	{
		/// <summary>
		/// These three members come from ISpatialBookmark and must stay first and in this order so
		/// each call lands in the right vtable slot.
		/// </summary>
		[DispId(1610678272)]
		string BookmarkType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] IMap Map);
		[DispId(1610743808)]
		ESRI.ArcGIS.Geometry.IPoint Location
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610743810)]
		ESRI.ArcGIS.Display.IMarkerSymbol MarkerSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610743812)]
		ESRI.ArcGIS.Display.ITextSymbol TextSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// A plain double with no range enforced by this declaration.
		/// </summary>
		[DispId(1610743814)]
		double MaxLabelWidthPts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Flash and Draw both take the target display per call instead of one set once on the pin.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flash([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
	}
}
