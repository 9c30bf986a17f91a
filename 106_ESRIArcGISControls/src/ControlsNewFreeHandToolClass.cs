/*
 * Binds managed code to a native COM tool object. All members are declared extern, so the runtime
 * routes each property and method to the object COM creates for the class id in the Guid
 * attribute. The members cover the command's display and state properties, OnCreate and OnClick,
 * the cursor, and the mouse, key, context menu, refresh and deactivate handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[Guid("E34B16EE-EB52-49FB-BE64-62726D8A32A9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsNewFreeHandToolClass : ControlsNewFreeHandTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		/// <summary>
		/// Name and the other string getters return BSTRs, which the interop marshaler converts to
		/// managed strings.
		/// </summary>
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
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// The mouse handlers receive the button, the shift state and the x and y position as
		/// input-only ints.
		/// </summary>
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
		public extern virtual bool OnContextMenu([In] int x, [In] int y);
		public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		public extern virtual bool Deactivate();
	}
}
