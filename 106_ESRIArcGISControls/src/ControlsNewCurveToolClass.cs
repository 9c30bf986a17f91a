/*
 * Wraps a COM tool that can be created with new and that implements ICommand and ITool on one
 * object. The command half reports its name, caption, state and bitmap and takes the create and
 * click calls, while the tool half takes the cursor, input events, repaints and deactivation. All
 * members are extern with InternalCall, and the runtime forwards them to the COM object registered
 * under the class GUID. Any drawing state gathered between mouse down, move and up is held by that
 * COM object, since the class itself has no fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The CLSID of the COM class behind this wrapper. If no class is registered under it, new
	/// throws a COMException.
	/// </summary>
	[Guid("93d7bdc7-7c3d-4af9-b118-b1c187dce28c")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNewCurveToolClass : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool, ControlsNewCurveTool
	{
		#region ICommand Members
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
		/// <summary>
		/// The hook crosses to COM as an IDispatch pointer, which rules out managed objects that
		/// are not COM-visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion

		#region ITool Members
		/// <summary>
		/// The cursor handle is a plain int marked as an OLE_HANDLE. Converting it to a cursor
		/// object is up to the caller.
		/// </summary>
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// All four mouse arguments are passed by value as ints. Their meaning, including the
		/// coordinate space of x and y, is set by the COM object and its host.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		/// <summary>
		/// Key code and shift state go through unchanged as ints, so no key mapping happens on the
		/// managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// The bool result is passed back from the COM object without change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// The hdc is an OLE_HANDLE int that belongs to the caller. It stays valid only for the
		/// length of this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		/// <summary>
		/// This wrapper adds no logic: the COM object alone decides whether it deactivates and what
		/// it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		#endregion
	}
}
