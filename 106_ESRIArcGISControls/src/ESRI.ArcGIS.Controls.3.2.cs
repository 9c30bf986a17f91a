using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// COM wrapper for the command that moves focus to the next map on a page layout; the Guid must
	/// match the registered coclass, and calls go through ICommand.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1EBA7205-A49E-48A0-B6F0-555E5F290C17")]
	[ComImport]
	public class ControlsPageFocusNextMapCommandClass : ControlsPageFocusNextMapCommand, ICommand
	{
		/// <summary>
		/// No managed logic lives here; each extern is dispatched to the COM object, so signatures
		/// must follow the interface layout exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Checked();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();

		/// <summary>
		/// The returned int is an OLE_HANDLE, a native bitmap handle, not managed data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

		/// <summary>
		/// Hook is passed as IDispatch, so the host object must be COM-visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
