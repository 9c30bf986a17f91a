/*
 * COM interop declaration of a contents view hosted in a parent window. Activate takes a parent
 * window handle and an IMxDocument, Deactivate takes nothing, and the remaining members read or
 * change the name, handle, selection, context item, line display, visibility and event processing.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FDDB19EF-CB6F-11D2-9F38-00C04F6BC78E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IContentsView
	{
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[ComAliasName("stdole.OLE_HANDLE")]
		int hWnd { [return: ComAliasName("stdole.OLE_HANDLE")] get; }
		void Activate([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, [In, MarshalAs(UnmanagedType.Interface)] IMxDocument Document);
		void Deactivate();
		/// <summary>
		/// Items cross as VARIANTs (UnmanagedType.Struct), so any value that fits a VARIANT can be
		/// passed; selection and context item use the same marshaling.
		/// </summary>
		void Refresh([In, MarshalAs(UnmanagedType.Struct)] object item);
		object SelectedItem { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		void AddToSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
		void RemoveFromSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
		object ContextItem { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		bool ShowLines { get; [param: In] set; }
		bool Visible { get; [param: In] set; }
		/// <summary>
		/// Write-only: the state can be switched but not read back through this interface.
		/// </summary>
		bool ProcessEvents { [param: In] set; }
	}
}
