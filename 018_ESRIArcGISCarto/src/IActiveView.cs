/*
 * Vtable-only COM interface for a drawable view. It activates against a window handle, draws or
 * outputs to a device context, refreshes all or part of itself, and exposes its focus map,
 * extents, graphics container and screen display. Handles travel as int or long aliases of
 * OLE_HANDLE and pointer types, and every member is forwarded to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("DD94D76B-836D-11D0-87EC-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IActiveView
	{
		/// <summary>
		/// Marked SpecialName because it is a getter for a property with parameters, which C#
		/// cannot declare, so it appears as a method that takes a phase and a data object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		short get_ScreenCacheID([In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.IUnknown)] object Data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMap HitTestMap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsActive();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Activate([ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// pixelBounds travels as a tagRECT passed by reference and marked [In] as input to the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Output([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope VisibleBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		/// <summary>
		/// Takes the same phase and data pair as get_ScreenCacheID, plus an envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PartialRefresh([In]esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.IUnknown)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrinterChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ContentsChanged();

		/// <summary>
		/// Carries a Windows message: msg is a uint, while wParam and lParam are widened to 64-bit
		/// ulong and long through pointer-size aliases.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMessage([In] uint msg, [In, ComAliasName("ESRI.ArcGIS.Carto.UINT_PTR")] ulong wParam, [In, ComAliasName("esriGeometry.LONG_PTR")] long lParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetContextMenu([In] double x, [In] double y, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
	    IMap FocusMap { get; set; }
	        ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            IGraphicsContainer GraphicsContainer { [return: MarshalAs(UnmanagedType.Interface)] get; }
            ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay { [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Geometry.IEnvelope FullExtent { get; set; }
    }
}
