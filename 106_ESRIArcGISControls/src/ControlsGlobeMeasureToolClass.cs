/*
 * Declares a .NET wrapper for a COM class that implements ICommand and ITool. None of its members
 * has managed code: each is an extern InternalCall, so calls and property reads are forwarded to
 * the COM object. String properties are marshalled from BSTRs. The Bitmap, Cursor and Refresh
 * handles travel as ints tagged OLE_HANDLE. Besides the command members, the tool members receive
 * mouse, double-click, key and context menu events, repaint requests and deactivation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Using new on this class creates the COM object registered under the Guid;
    /// ClassInterfaceType.None means members are reached through ICommand and ITool rather than a
    /// generated class interface.
    /// </summary>
    [ComImport]
    [Guid("AA217001-E9B7-4C21-A7A4-375160322887")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGlobeMeasureToolClass : ControlsGlobeMeasureTool, ICommand, ITool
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
		/// The bitmap is returned as a raw int handle tagged OLE_HANDLE, not as a managed image.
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
		/// The hook is marshalled as IDispatch, so any automation-capable COM object can be passed
		/// in; what it must support is decided on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();

		/// <summary>
		/// The cursor comes back as an int OLE_HANDLE, so turning it into a managed cursor is up to
		/// the caller.
		/// </summary>
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// The button, shift and coordinate values are all ints passed by value; their meaning
		/// comes from the COM implementation, not from this declaration.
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
		/// The bool result is produced by the COM object; x and y are passed as ints, in the same
		/// form as the mouse events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);

		/// <summary>
		/// The device context must be supplied as a raw int handle, because the parameter is an
		/// OLE_HANDLE and not a managed Graphics.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

		/// <summary>
		/// The returned bool comes from the COM object; no managed logic decides it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
    }
}
