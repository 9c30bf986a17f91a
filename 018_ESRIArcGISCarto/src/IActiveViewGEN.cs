/*
 * Declares a COM interface by GUID so .NET can call native active-view methods such as activation,
 * drawing, refreshing and hit testing. Because it is IUnknown-based, the declaration order of
 * methods fixes their vtable slots, and reordering them would call the wrong native method.
 */
namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geometry;

using ESRI.ArcGIS.Display;


[Guid("4A708AE4-4B40-438E-A609-0BBD67EA508C")]
[ComImport()]
[TypeLibType(256)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IActiveViewGEN
	{
		/// <summary>
		/// All four frame edges are in/out references, so the caller passes variables that the
		/// native side may overwrite.
		/// </summary>
		void GetExportFrame([In, Out] ref int Left, [In, Out]  ref int top, [In, Out]  ref int Right, [In, Out]  ref int bottom);
		/// <summary>
		/// The data object is marshalled as a raw IUnknown, so any COM object can be passed along
		/// with the phase.
		/// </summary>
		short get_ScreenCacheID([In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.IUnknown)] object data);
		[return: MarshalAs(UnmanagedType.Interface)]
		IMap HitTestMap([In, MarshalAs(UnmanagedType.Interface)] IPoint Location);
		bool IsActive();
		/// <summary>
		/// The window handle crosses as a 32-bit int aliased to OLE_HANDLE.
		/// </summary>
		void Activate([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]  int hWnd);
		void Deactivate();
		void Draw([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]  int hdc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
		/// <summary>
		/// Output takes a device context, a resolution and four integer bounds plus a visible
		/// envelope and an optional cancel tracker.
		/// </summary>
		void Output([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]  int hdc, [In]  int dpi, [In]  int Left, [In]  int top, [In]  int Right, [In]  int bottom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope VisibleBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
		void Refresh();
		void PartialRefresh([In]  esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.IUnknown)] object data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
		void Clear();
		void PrinterChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer);
		void ContentsChanged();
		void OnMessage([In]  uint msg, [In]  uint wParam, [In]  int lParam);
		/// <summary>
		/// The menu's class identifier comes back through the out parameter rather than as a return
		/// value.
		/// </summary>
		void GetContextMenu([In]  double x, [In]  double y, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
	}
}
