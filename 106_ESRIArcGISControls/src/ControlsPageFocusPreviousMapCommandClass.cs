/*
 * Wraps a creatable COM command object so managed code can build it and call it through ICommand.
 * The class declares no fields, and each member is an extern InternalCall stub without a managed
 * body. The runtime passes every call on to the COM object created from the class GUID, which
 * holds all state the command keeps. A host object arrives through OnCreate and OnClick executes
 * the command. The getters return the enabled and checked flags, display strings, help references
 * and a bitmap handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComImport plus this Guid means new ControlsPageFocusPreviousMapCommandClass() creates the
	/// COM object registered for that class ID. ClassInterfaceType.None means no class interface
	/// exists, so callers use ICommand or the inherited interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("31E43736-0CE5-4758-9B91-228C3A2ED119")]
	[ComImport]
	public class ControlsPageFocusPreviousMapCommandClass : ControlsPageFocusPreviousMapCommand, ICommand
	{
	    /// <summary>
	    /// The explicit ICommand implementations are extern too, so interface reads reach the COM
	    /// object directly instead of going through the public get_ methods.
	    /// </summary>
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// The BStr return attribute converts the COM string into a managed string, and each string
	    /// getter here behaves the same way.
	    /// </summary>
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// OLE_HANDLE marks the int as a handle value from the COM object rather than an amount,
	    /// and it is passed back without change.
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
		/// Hook travels as an IDispatch pointer, in only, so the COM side can use the host while
		/// the caller's own reference is never replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);

		/// <summary>
		/// There is no managed logic here, and the click's effect lies wholly in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
