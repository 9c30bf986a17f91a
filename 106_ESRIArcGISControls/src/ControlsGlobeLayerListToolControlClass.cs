/*
 * Declares a .NET wrapper for a COM class that exposes both ICommand and IToolControl. Every
 * member is an extern InternalCall with no managed body, so each call is forwarded to the COM
 * object created from the class Guid. The command part supplies the text, help, bitmap and
 * category properties together with OnCreate and OnClick. The control part adds a window handle, a
 * focus callback and a drop check.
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
    /// Instantiating this class creates the COM object registered under the Guid; with
    /// ClassInterfaceType.None, callers use the implemented interfaces rather than a generated
    /// class interface.
    /// </summary>
    [ComImport]
    [Guid("E916CCFA-E288-4169-B763-16E8E0B03948")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGlobeLayerListToolControlClass : ControlsGlobeLayerListToolControl, ICommand, IToolControl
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
		public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();

		/// <summary>
		/// The window handle comes back as an int tagged OLE_HANDLE, so any conversion to IntPtr or
		/// a managed window is left to the caller.
		/// </summary>
		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Unlike the OnCreate hook, which is passed as IDispatch, the notifier is marshalled as a
		/// typed COM interface pointer, so it must implement ICompletionNotify.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([In][MarshalAs(UnmanagedType.Interface)] ICompletionNotify complete);

		/// <summary>
		/// The command bar kind is passed by value as an esriCmdBarType enum. The bool result comes
		/// from the COM implementation and is not computed in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([In] esriCmdBarType barType);
    }
}
