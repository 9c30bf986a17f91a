/*
 * Event sink interface for view changes, with eleven callbacks covering contents, selection, focus
 * map, spatial reference and drawing. The six delegates that follow copy the argument lists of six
 * of those callbacks and are hidden from COM, so they serve as managed event handler types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("E79C5940-52DD-11D0-98BE-00805F7CED21")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IActiveViewEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ContentsCleared();

		/// <summary>
		/// Items are marshaled as VARIANTs (UnmanagedType.Struct), so the receiver gets an object
		/// whose actual type depends on the sender.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectionChanged();

		/// <summary>
		/// Passes the view that refreshed, together with the same phase, data and envelope
		/// arguments that IActiveView.PartialRefresh takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] esriViewDrawPhase phase);

		/// <summary>
		/// Index is a short, and phase uses esriDrawPhase from esriSystem, unlike the
		/// esriViewDrawPhase that AfterDraw uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SpatialReferenceChanged();
	}

	/// <summary>
	/// Matches the parameters of AfterDraw; the other five delegates take no arguments, as their
	/// callbacks do.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] esriViewDrawPhase phase);
	[ComVisible(false)]
	public delegate void IActiveViewEvents_ContentsChangedEventHandler();
	[ComVisible(false)]
	public delegate void IActiveViewEvents_ContentsClearedEventHandler();
	[ComVisible(false)]
	public delegate void IActiveViewEvents_FocusMapChangedEventHandler();
	[ComVisible(false)]
	public delegate void IActiveViewEvents_SelectionChangedEventHandler();
	[ComVisible(false)]
	public delegate void IActiveViewEvents_SpatialReferenceChangedEventHandler();
}
