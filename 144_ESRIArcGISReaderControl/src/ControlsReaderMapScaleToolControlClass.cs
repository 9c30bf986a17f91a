/*
 * Declares a COM-creatable class whose members are all extern, so each call is routed to the COM
 * object identified by the Guid attribute rather than run in managed code. Creating an instance
 * requires that COM class to be registered, otherwise construction throws a COMException. It
 * exposes the same command members as a plain command, and also implements IToolControl. Through
 * IToolControl the object hands its own window to a host by handle, is told when it gets focus,
 * and is asked whether it may be placed on a given kind of command bar.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Summary description for ControlsReaderMapScaleToolControlClass.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("8ED5FEED-4A61-4EA5-9344-2AE9B3CDB9A6")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsReaderMapScaleToolControlClass : ESRI.ArcGIS.ReaderControl.ControlsReaderMapScaleToolControl, ICommand, IToolControl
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

		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();

		/// <summary>
		/// The window handle is an int with the OLE_HANDLE alias, so the runtime treats it as a
		/// bare number and neither owns nor frees the window.
		/// </summary>
		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// The caller supplies an ICompletionNotify object, passed as a COM interface pointer, that
		/// the control can call back when its focus handling is done.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([In, MarshalAs(UnmanagedType.Interface)] ICompletionNotify complete);

		/// <summary>
		/// The bar kind is passed as an esriCmdBarType value, and the bool result decides whether
		/// the drop is allowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([In] esriCmdBarType barType);
	}
}
