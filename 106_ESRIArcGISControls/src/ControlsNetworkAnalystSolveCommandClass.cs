/*
 * Gives managed code a COM command object that can be created with new. The class has no bodies:
 * ComImport plus InternalCall on every getter and method make the runtime create the COM object
 * registered under the class GUID and forward each call to its ICommand implementation.
 * Enablement, captions and what a click does all live in that COM object, and nothing here
 * enforces an order of calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// This GUID is the CLSID that new uses to create the object. If no COM class is registered
	/// under it, creation throws a COMException.
	/// </summary>
	[Guid("bb2d73b6-6f67-49b6-899f-9bbd33412e0c")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNetworkAnalystSolveCommandClass : ESRI.ArcGIS.SystemUI.ICommand, ControlsNetworkAnalystSolveCommand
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
			// BStr marshalling turns the returned COM string into a managed string, and a null
			// BSTR comes back as null.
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
		/// The bitmap is an OLE_HANDLE passed as a plain int, not a managed image, so turning the
		/// handle into a picture is up to the caller.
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
		/// The hook is marshalled as an IDispatch pointer, so the argument must be a COM-visible
		/// object. A null hook is passed on as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion
	}
}
