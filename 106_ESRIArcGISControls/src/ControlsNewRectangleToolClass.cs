/*
 * Makes a native COM rectangle tool callable from .NET. No member has a managed body. The runtime
 * routes each call to the COM object behind the GUID on the class. Its command side covers
 * enablement, checked state, text, help and bitmap plus OnClick, and its tool side adds cursor,
 * mouse, keyboard, context-menu, refresh and deactivate calls. OnCreate is where the host passes
 * in its hook.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// This GUID picks the native COM class that `new` creates. FCanCreate allows that creation,
	/// and with no class interface generated the members are reached through the two implemented
	/// interfaces.
	/// </summary>
	[Guid("55199BD5-8641-49CF-9CAC-0168AF4831F7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsNewRectangleToolClass : ControlsNewRectangleTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		/// <summary>
		/// The hook is marshaled as IDispatch, so a plain managed object works here only if COM can
		/// expose it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The returned BSTR is copied into a managed string; the other string properties follow
		/// the same rule.
		/// </summary>
		public virtual extern string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		/// <summary>
		/// The cursor is returned as an OLE handle stored in an int.
		/// </summary>
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		/// <summary>
		/// Button and shift are passed as plain ints, and x and y are the pointer position; all
		/// four are input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		/// <summary>
		/// keyCode and shift are passed in as plain ints; OnKeyUp takes the same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		/// <summary>
		/// The boolean comes from the native tool; no state on the managed side affects it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
	}
}
