/*
 * Declares a COM interface that a tool implements to receive mouse, double-click, key and
 * context-menu calls, to redraw on a device context, and to answer deactivation.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("2A6B0172-4ED2-11D0-98BE-00805F7CED21")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITool
	{
		void OnMouseDown([In]int button, [In]int shift, [In]int x, [In]int y);
		void OnMouseMove([In]int button, [In]int shift, [In]int x, [In]int y);
		void OnMouseUp([In]int button, [In]int shift, [In]int x, [In]int y);
		void OnDblClick();
		void OnKeyDown([In]int keyCode, [In]int shift);
		void OnKeyUp([In]int keyCode, [In]int shift);
		bool OnContextMenu([In]int x, [In]int y);
		/// <summary>
		/// The device context handle crosses as an int with the OLE_HANDLE alias.
		/// </summary>
		void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		bool Deactivate();
	}
}
