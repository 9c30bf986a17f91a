/*
 * Gives managed code a COM command object that can be created with new. Each property getter and
 * method is extern with InternalCall, so the runtime creates the COM object registered under the
 * class GUID and sends every call to its ICommand vtable. Whatever the command does lives in that
 * object, and the class keeps no managed state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The CLSID that new uses to create the COM object. A GUID with no registered class makes
	/// creation throw a COMException.
	/// </summary>
	[Guid("c48a1ca5-01ca-455c-a962-4044d4701978")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNetworkAnalystWindowCommandClass : ESRI.ArcGIS.SystemUI.ICommand, ControlsNetworkAnalystWindowCommand
	{
		#region ICommand Members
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
			// BSTR results are marshalled into managed strings, and a null BSTR arrives as null.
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
		/// <summary>
		/// An OLE_HANDLE passed as an int. Turning it into a drawable bitmap is left to the caller.
		/// </summary>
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
		/// <summary>
		/// The hook is passed as an IDispatch pointer, so only COM-visible objects are accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion
	}
}
