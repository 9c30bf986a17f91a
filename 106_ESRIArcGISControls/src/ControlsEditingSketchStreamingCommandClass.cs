/*
 * Declares a managed handle for a COM class, picked out by the Guid below, that implements the
 * ArcObjects ICommand contract. The class is ComImport and every member is extern with
 * InternalCall. Creating an instance therefore creates the COM object, and each property read or
 * method call is forwarded by the runtime to that object. No command logic runs in managed code,
 * so behaviour changes belong to the COM side, not here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComImport with this Guid is what makes `new` create the COM object. FCanCreate marks it as
	/// creatable. ClassInterfaceType.None means the runtime generates no class interface, so
	/// callers reach the object through ICommand.
	/// </summary>
	[ComImport()]
	[Guid("4E8F7A0A-C3F3-462B-9632-D9981941A18E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public class ControlsEditingSketchStreamingCommandClass : ControlsEditingSketchStreamingCommand, ICommand
	{
		
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// MarshalAs BStr on each string getter makes the runtime turn the BSTR returned by the COM
		/// object into a .NET string.
		/// </summary>
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The hook arrives as a plain object and is marshalled as IDispatch, so whatever the
		/// caller passes must be exposable to COM through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
