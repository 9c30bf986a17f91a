/*
 * Lets managed code create the native ControlsMapCreateBookmarkCommand coclass and drive it
 * through ICommand. No member has a body in managed code: each property getter and method is an
 * extern InternalCall that interop routes to the native object behind the GUID. Nothing is stored
 * on the managed side. Hosts call OnCreate with their hook, query the descriptive properties and
 * Enabled, and invoke OnClick on user action.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The GUID fixes which native coclass new creates. The attributes mark the type as creatable
	/// with no generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("8D503428-E1EC-44A6-A698-C6057A1B0FAA")]
	public class ControlsMapCreateBookmarkCommandClass : ESRI.ArcGIS.Controls.ControlsMapCreateBookmarkCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// Enabled and Checked have only getters, so their values come from the native object and
		/// only it can change them.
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
		/// Name, Caption, Tooltip, Message, HelpFile and Category are all BSTR strings that are
		/// converted on each read.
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
		/// <summary>
		/// A context number inside HelpFile, read independently of it.
		/// </summary>
		public virtual extern int HelpContextID
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// An OLE_HANDLE carried as an int.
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
		/// The hook is marshaled as an IDispatch pointer and must be a COM-visible object. It is
		/// the only argument this command receives from its host.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
		/// <summary>
		/// Executes the command. It takes no arguments and returns no value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
