/*
 * Wraps a COM class that implements both ICommand and ITool, so besides the usual command members
 * it receives the mouse, keyboard, context-menu, paint and deactivation events a host forwards to
 * its active tool. Every member is an extern InternalCall declaration. The runtime routes each
 * member to the COM object made from the Guid below, and arguments and results pass through
 * unchanged apart from interop marshalling. Because nothing is implemented in managed code, the
 * member signatures and marshalling attributes here must keep matching the COM interfaces or calls
 * will be routed wrongly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Creating this class with `new` instantiates the COM object with this Guid.
	/// ClassInterfaceType.None leaves ICommand and ITool as the only ways to call it.
	/// </summary>
	[ComImport()]
	[Guid("13B234E8-3B30-49CA-9967-4C76F7231AD6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public class ControlsEditingSketchToolClass : ControlsEditingSketchTool, ICommand, ITool
	{

		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// OLE_HANDLE tags this int as a handle value handed back by the COM object, not a count or
		/// index.
		/// </summary>
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		
		/// <summary>
		/// The cursor is handed back the same way, as a raw int handle that managed code does not
		/// own or free.
		/// </summary>
		public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		
		/// <summary>
		/// Button, shift and the x/y position go across as plain ints; nothing here checks their
		/// range or converts them before the COM object sees them.
		/// </summary>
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
		
		/// <summary>
		/// The bool from the COM object is handed back to the caller unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		
		/// <summary>
		/// The hdc device-context handle crosses as an int tagged OLE_HANDLE and is neither wrapped
		/// nor checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

		/// <summary>
		/// Deactivate also hands back the COM object's bool unchanged, so the caller decides what
		/// to do with a false result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
	}
}
