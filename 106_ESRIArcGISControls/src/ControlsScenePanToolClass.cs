/*
 * A managed proxy for a COM object: constructing it activates the coclass registered under the
 * class Guid, and each member has no managed body, so the runtime forwards every property read and
 * method call to that object. The ICommand members describe the item and receive the hook and the
 * click, while the ITool members take mouse, key, context-menu and paint events and hand back a
 * cursor handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM clients reach this object only
	/// through ICommand and ITool; ComImport together with the Guid ties construction to the
	/// registered coclass.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("857173F9-F6AF-40AC-B985-A7D71597B5EC"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsScenePanToolClass : ControlsScenePanTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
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
		/// <summary>
		/// Name and the other string getters are converted from a COM BSTR into a .NET string when
		/// read.
		/// </summary>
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
		/// <summary>
		/// The OLE_HANDLE alias marks the int as a native handle carried as a plain 32-bit value
		/// rather than as a managed object.
		/// </summary>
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
		/// <summary>
		/// Hook crosses as an IDispatch pointer, so whatever is passed must be reachable from COM
		/// through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// Coordinates and the button and shift values are passed through unchanged as ints; what
		/// they mean is decided by the COM implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// hdc is a device context handle, carried as an int under the same OLE_HANDLE alias as
		/// Bitmap and Cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
	}
}
