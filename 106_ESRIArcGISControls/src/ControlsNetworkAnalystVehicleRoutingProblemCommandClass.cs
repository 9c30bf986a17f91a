/*
 * Gives managed code a COM command object that can be created with new. Each extern, InternalCall
 * member is forwarded by the runtime to the ICommand implementation of the COM object registered
 * under the class GUID. The class keeps no fields or state of its own, so a command's enabled and
 * checked status is read from the COM object on every access and is never cached here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The CLSID used when this class is created with new. Changing it binds the wrapper to a
	/// different COM class.
	/// </summary>
	[Guid("f099fcae-0d8d-491c-9b62-b09c42af685e")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNetworkAnalystVehicleRoutingProblemCommandClass : ESRI.ArcGIS.SystemUI.ICommand, ControlsNetworkAnalystVehicleRoutingProblemCommand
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
			// The returned BSTR is copied into a managed string. A null BSTR comes back as null
			// rather than as an empty string.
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
		/// The handle is a plain int marked as an OLE_HANDLE. No image object is built from it
		/// here.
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
		/// The hook crosses to COM as an IDispatch pointer, so the argument has to be COM-visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion
	}
}
