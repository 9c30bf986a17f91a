/*
 * Wraps a COM coclass for managed callers. No member has a body, so the runtime forwards each one
 * to the native object that COM creates from the Guid on the class when new is called. The members
 * describe the command through its name, caption, tooltip, category and help, and they carry
 * cursor, mouse, keyboard and refresh events to it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// FCanCreate marks the coclass as one that COM may instantiate directly.
	/// </summary>
	[Guid("3FE0AEF2-1931-4987-8EAE-B2A6E5C4E79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNewFrameToolClass : ControlsNewFrameTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// OnCreate passes its hook argument to the native side as an IDispatch pointer.
		/// </summary>
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public extern virtual void OnClick();
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
		public extern virtual bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// Refresh receives a device context handle as an int aliased to OLE_HANDLE.
		/// </summary>
		public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		public extern virtual bool Deactivate();
	}
}
