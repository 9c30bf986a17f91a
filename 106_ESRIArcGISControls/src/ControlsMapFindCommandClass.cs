/*
 * Lets managed code create the native ControlsMapFindCommand coclass and call it as an ArcGIS
 * ICommand. Nothing runs in managed code: every member is an extern InternalCall that COM interop
 * forwards to the native object behind the GUID, and no state is kept here. A host supplies its
 * hook to OnCreate, reads the descriptive and state properties to show the command, and calls
 * OnClick when it is chosen.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComImport and FCanCreate make the coclass creatable with new. ClassInterfaceType.None leaves
	/// only the listed interfaces as typed access.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("CE9BB1E9-B2D4-4442-8A81-42478C81B256")]
	public class ControlsMapFindCommandClass : ESRI.ArcGIS.Controls.ControlsMapFindCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// Each access queries the native object, so the answer can change between reads.
		/// </summary>
		public virtual extern bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Checked has no setter, so only the native side decides it.
		/// </summary>
		public virtual extern bool Checked
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Name and the other string getters marshal a BSTR into a .NET string on every read.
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
		/// A topic number inside HelpFile, fetched separately from it.
		/// </summary>
		public virtual extern int HelpContextID
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// An OLE_HANDLE for the command's image, carried as an int.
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
		/// The hook is marshaled as IDispatch, so it must be a COM-visible object. It is the only
		/// input from the host.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
		/// <summary>
		/// Runs the command. It takes and returns nothing, so any result appears only in the host's
		/// state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
