/*
 * Lets managed code create the native ControlsLayerListToolControl coclass and use it both as an
 * ArcGIS command and as a tool control that supplies its own window to a command bar. No member
 * has a managed body: each call is forwarded through COM interop to the native object, and the
 * wrapper keeps no state of its own. The ICommand members give text, bitmap, help and enabled
 * state and take the hook and clicks. The IToolControl members give the window handle and receive
 * the focus and drop calls.
 */
using System;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComImport with FCanCreate lets new build the native object from this GUID.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the object
	/// only through the interfaces listed after the base type.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("D50D5419-7ED0-498F-A6AE-1091951ADDC5")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class ControlsLayerListToolControlClass : ESRI.ArcGIS.Controls.ControlsLayerListToolControl, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.IToolControl
	{
		/// <summary>
		/// There is no setter and no backing field, so each read asks the native object again and
		/// the value can differ between reads.
		/// </summary>
		public virtual extern bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern bool Checked
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Each string getter gets a BSTR back from the native side, and interop turns it into a
		/// .NET string on return.
		/// </summary>
		public virtual extern string Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Caption
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Tooltip
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Message
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string HelpFile
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern int HelpContextID
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ComAliasName marks the int as an OLE_HANDLE, so it holds a native handle value, not a
		/// number to compute with.
		/// </summary>
		public virtual extern int Bitmap
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		public virtual extern string Category
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The hook is marshaled as an IDispatch pointer, so it must be a COM-visible object. It is
		/// the only argument through which the command can learn its host.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		/// <summary>
		/// This is another OLE_HANDLE: the native window handle that the bar embeds for this
		/// control.
		/// </summary>
		public virtual extern int hWnd
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// The caller's ICompletionNotify is passed as a COM interface pointer, not as IDispatch
		/// like the hook.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICompletionNotify complete);
		/// <summary>
		/// Takes the kind of command bar the control is dropped on and answers with a bool saying
		/// whether it accepts that bar.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([System.Runtime.InteropServices.In] ESRI.ArcGIS.SystemUI.esriCmdBarType barType);
	}
}
