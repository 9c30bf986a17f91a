/*
 * Wraps a native class that is both a command and a tool control, so it implements ICommand and
 * IToolControl. Every member is extern with InternalCall and is forwarded to the COM object
 * created through the CLSID. The command members give its text, state and click handling. The
 * IToolControl members give the window handle of the embedded control, a focus call that takes a
 * completion callback, and a drop check that takes the type of the command bar.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ClassInterfaceType.None leaves ICommand and IToolControl as the only ways to reach the
	/// native object. The Guid selects which coclass is activated.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5D815B27-6A93-42DB-B2C6-1CC58B416E9F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsEditingTargetToolControlClass : ControlsEditingTargetToolControl, ICommand, IToolControl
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
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();

		/// <summary>
		/// hWnd comes back as an int tagged OLE_HANDLE. It is the native window handle of the
		/// control, carried in 32 bits.
		/// </summary>
		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// OnFocus passes an ICompletionNotify object as a COM interface, so the native side can
		/// call back on the object that was passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICompletionNotify complete);

		/// <summary>
		/// OnDrop passes the bar type by value, and the bool it returns comes from the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([In] esriCmdBarType barType);
	}
}
