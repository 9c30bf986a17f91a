using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// A view shown inside the table of contents.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FDDB19EF-CB6F-11D2-9F38-00C04F6BC78E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IContentsView
	{
		/// <summary>
		/// Activate supplies the host window handle and the document; Deactivate undoes it.
		/// </summary>
		void Activate([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, [In, MarshalAs(UnmanagedType.Interface)] IMxDocument Document);
		void Deactivate();
		/// <summary>
		/// Items are marshalled as VARIANTs, so one signature accepts any kind of item.
		/// </summary>
		void Refresh([In, MarshalAs(UnmanagedType.Struct)] object item);
		void AddToSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
		void RemoveFromSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool Visible { get; [param: In] set; }
	}
}
