/*
 * Brings a COM page zoom-in tool into .NET. Writing new creates the COM object registered under
 * the Guid, and each extern member passes its call to that object with no managed code in between.
 * ICommand covers the tool's button state and creation. ITool delivers mouse, key, context-menu
 * and redraw events.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// ClassInterfaceType.None exposes the members only through the listed interfaces. ComImport
	/// with Guid makes new ask COM for the object by that class id.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("b08dd5f7-a459-409b-b3b8-f38b68ee2b6f")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsPageZoomInToolClass :
		ControlsPageZoomInTool,
		ESRI.ArcGIS.SystemUI.ICommand,
		ESRI.ArcGIS.SystemUI.ITool {
		public virtual extern bool Enabled { get; }
		public virtual extern bool Checked { get; }
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { get; }
		public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public virtual extern void OnClick();
		/// <summary>
		/// Cursor is an OLE_HANDLE carried as an int, which gives a raw handle value.
		/// </summary>
		public virtual extern int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// The ints pass through unchanged: button and shift state first, then the x and y
		/// position.
		/// </summary>
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnDblClick();
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		public virtual extern bool Deactivate();
	}
}
