/*
 * Lets managed code use a native COM tool. Each extern member forwards to the COM object that is
 * activated from the class id in the Guid when the class is constructed. The class combines its
 * own coclass interface with ICommand and ITool, covering the command's text, bitmap, state and
 * setup as well as the cursor, input events, refresh and deactivation.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Because of ComImport, the type carries no managed implementation of its own.
	/// </summary>
	[Guid("E3E8DC1C-545A-49DE-8BC4-9D75E6019152")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNewLineToolClass : ControlsNewLineTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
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
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public extern virtual void OnClick();
		/// <summary>
		/// Cursor is returned as an int aliased to OLE_HANDLE.
		/// </summary>
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// OnContextMenu and Deactivate return bool values produced by the native object.
		/// </summary>
		public extern virtual bool OnContextMenu([In] int x, [In] int y);
		public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		public extern virtual bool Deactivate();
	}
}
