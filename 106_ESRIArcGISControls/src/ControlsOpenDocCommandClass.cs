/*
 * Wraps a creatable COM command object so managed code can create it and use it through ICommand.
 * The class declares no fields, and all its members are extern InternalCall stubs. Each call is
 * therefore forwarded by the runtime to the COM object built from the class GUID, which keeps all
 * of the command's state. A hook object enters through OnCreate and OnClick executes the command.
 * The remaining getters expose enabled and checked flags, display strings, help file data and a
 * bitmap handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComImport together with this Guid means new ControlsOpenDocCommandClass() creates the COM
	/// object registered for that class ID. ClassInterfaceType.None leaves no generated class
	/// interface, so access is through ICommand or the inherited interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("6108F8DE-1B89-414C-9A6A-FD773FDF8D77")]
	public class ControlsOpenDocCommandClass : ControlsOpenDocCommand, ICommand
	{
	    /// <summary>
	    /// The explicit ICommand properties are also extern, so reads through an ICommand reference
	    /// are sent to the COM object without calling the public get_ methods.
	    /// </summary>
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// BStr marshaling converts the COM string result into a managed string. Every string
	    /// getter in this class does the same.
	    /// </summary>
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// The OLE_HANDLE alias says this int carries a handle from the COM side rather than a
	    /// number to compute with, and it is returned as is.
	    /// </summary>
	    extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

		/// <summary>
		/// Hook is sent as an IDispatch pointer, in only, so the COM command gets access to the
		/// host while the caller's reference stays untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);

		/// <summary>
		/// No managed body exists here, so the action taken on click is decided entirely by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
