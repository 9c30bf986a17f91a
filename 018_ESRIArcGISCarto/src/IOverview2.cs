/*
 * Declares a COM interface for a map surround that adds an area-of-interest fill symbol, an
 * overlay grid layer with a label text symbol, selection of one grid cell and a display update
 * sized by window width and height. Calls go through the IUnknown vtable, where slots follow
 * declaration order. The IMapSurround members come first, in the base's order, and the new members
 * follow them. Moving or inserting any member shifts every later slot.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("1BD83797-6DBC-43D1-A642-19A22185ACAC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IOverview2 : IMapSurround
	{
		/// <summary>
		/// These members are marked new so that this interface's own slots repeat the IMapSurround
		/// members in order. Without them, the members added here would land in the slots meant for
		/// the base members.
		/// </summary>
		[DispId(1610678272)]
		new IMap Map
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface) , In]
			set;
		}
		[DispId(1610678274)]
		new string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: MarshalAs(UnmanagedType.BStr) , In]
			set;
		}
		[DispId(1610678276)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		new int Icon
		{
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// newBounds is an envelope the caller supplies, and the callee can change that same
		/// object.
		/// </summary>
		void QueryBounds([MarshalAs(UnmanagedType.Interface) , In] IDisplay Display, [MarshalAs(UnmanagedType.Interface) , In] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
		void FitToBounds([MarshalAs(UnmanagedType.Interface) , In] IDisplay Display, [MarshalAs(UnmanagedType.Interface) , In] IEnvelope Bounds, out bool changed);
		void DelayEvents([In] bool delay);
		void Refresh();
		void Draw([MarshalAs(UnmanagedType.Interface) , In] IDisplay Display, [MarshalAs(UnmanagedType.Interface) , In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface) , In] IEnvelope Bounds);
		[DispId(1610743808)]
		IFillSymbol AoiFillSymbol
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface) , In]
			set;
		}
		[DispId(1610743810)]
		ILayer OverlayGridLayer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface) , In]
			set;
		}
		[DispId(1610743812)]
		ITextSymbol OverlayGridLabelSymbol
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface) , In]
			set;
		}
		void SetOverlayGridCell([In] int gridLayerFid);
		void UpdateDisplay([In] int windowWidth, [In] int windowHeight);
	}
}
