using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// COM wrapper for the command that adds a new map to the page; the Guid must match the
	/// registered coclass, and members are reached through ICommand.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ADF6F18D-D7E0-4776-91F6-2C1DF33927EF")]
	[ComImport]
	public class ControlsPageNewMapCommandClass : ControlsPageNewMapCommand, ICommand
	{
		/// <summary>
		/// Externs have no managed body and forward to COM; their order and signatures must match
		/// the interface layout or calls land on the wrong slot.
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
		/// The OLE_HANDLE return is a native bitmap handle carried as int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

		/// <summary>
		/// Hook is marshalled as IDispatch and must be COM-visible; OnCreate precedes OnClick.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
