using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// COM-creatable location-picking tool. Because it implements ITool as well as ICommand, the
	/// host routes map mouse and key events to it while it is the current tool.
	/// </summary>
	[Guid("9ED9BA59-F2E9-4415-A24D-9E6EA14086A1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsNetworkAnalystSelectLocationToolClass : ControlsNetworkAnalystSelectLocationTool, ICommand, ITool {
		// Methods
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Cursor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Checked();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();
	}
}
