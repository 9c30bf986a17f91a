/*
 * Wraps a COM object that can be created with new and that implements both ICommand and ITool.
 * ICommand supplies its identity, its state and its create/click entry points, and ITool receives
 * cursor, mouse, keyboard, repaint and deactivation calls. Every member is extern with
 * InternalCall, so the runtime creates the COM object for the class GUID and forwards each call
 * unchanged. Interactive state that builds up across the mouse and key events is kept inside the
 * COM object, not in this class, which has no fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The CLSID used to create the object. Both interfaces are reached on the same COM instance,
	/// so a cast from ICommand to ITool stays on one object.
	/// </summary>
	[Guid("9ca52766-ff28-4736-a32d-b9cc974ca206")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNewCircleToolClass : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool, ControlsNewCircleTool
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
		/// <summary>
		/// The bitmap is returned as an OLE_HANDLE int, not as a managed image.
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
		/// The hook is marshalled as an IDispatch pointer, so the argument must be COM-visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion

		#region ITool Members
		/// <summary>
		/// The cursor is an OLE_HANDLE passed as an int. No managed Cursor object is created from
		/// it.
		/// </summary>
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// Button, shift and both coordinates are passed by value as plain ints, with no conversion
		/// or validation on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		/// <summary>
		/// OnDblClick takes no arguments, so the position of a double click is available only from
		/// the mouse events that come before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// The returned bool comes straight from the COM object, and how the caller acts on it is
		/// decided outside this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// The device context arrives as an OLE_HANDLE int. The handle is only borrowed for this
		/// call and is not owned by this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		/// <summary>
		/// The COM object decides the result, and this wrapper adds no logic around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		#endregion
	}
}
