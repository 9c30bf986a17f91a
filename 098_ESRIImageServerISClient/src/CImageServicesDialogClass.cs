/*
 * Wraps a creatable COM class for a services dialog. Init takes a configuration XML and a client
 * object passed as IDispatch. ShowDialog and ShowDialogEx display the dialog and report success as
 * bool, and GetSelectedServices returns a string. The runtime forwards every extern member to the
 * COM object, which keeps the selection between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace ESRI.ImageServer.ISClient
{
	[ComImport]
	[System.Runtime.InteropServices.Guid("03BCE174-0BFF-4209-B3D6-D5D54BB45242")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class CImageServicesDialogClass : IImageServicesDialog, CImageServicesDialog
	{
		/// <summary>
		/// The client object is typed as object and marshaled as IDispatch, so any automation
		/// object can be passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialogConfigXml, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object clientObject);
		/// <summary>
		/// Returns a BSTR produced by the COM object, and takes no arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743809)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual string GetSelectedServices();
		[System.Runtime.InteropServices.DispId(1610743810)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool ShowDialog();
		/// <summary>
		/// Works like ShowDialog but also takes an XML string as a BSTR. Its DispId must stay as
		/// declared for late-bound callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool ShowDialogEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xml);
	}
}
