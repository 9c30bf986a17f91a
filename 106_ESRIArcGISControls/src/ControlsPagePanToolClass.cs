/*
 * Brings a COM page pan tool into .NET. Writing new for this class makes the runtime create the
 * COM object registered under the Guid below. Every member is extern, so each call is passed
 * straight to that object and has no managed body. A host reads the button state through ICommand
 * and sends pointer, key and drawing events through ITool.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members only through the ICommand and ITool interfaces listed on the class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0e097728-5c7c-4288-a5c4-96f9caff5cc0")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsPagePanToolClass : 
		ControlsPagePanTool, 
		ESRI.ArcGIS.SystemUI.ICommand, 
		ESRI.ArcGIS.SystemUI.ITool {
		public virtual extern bool Enabled { get; }
		public virtual extern bool Checked { get; }
		/// <summary>
		/// BStr marks the COM return as a BSTR, which the marshaller turns into a managed string.
		/// </summary>
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { get; }
		public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Hook is marshalled as an IDispatch pointer, so the object passed in must be reachable
		/// through IDispatch.
		/// </summary>
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public virtual extern void OnClick();
		public virtual extern int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		public virtual extern void OnDblClick();
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// hdc is an OLE_HANDLE to a device context, carried as a plain int.
		/// </summary>
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		public virtual extern bool Deactivate();
	}
}
