/*
 * Wraps a creatable COM class that implements the client object's event interface, so it can take
 * Reporting callbacks. Both Reporting members are externs that the runtime forwards to the COM
 * object. One is reached through the class and the other through the _IClientObjectEvents
 * interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace ESRI.ImageServer.ISClient
{
	[ComImport]
	[System.Runtime.InteropServices.Guid("44B8B713-0B53-4050-B2B7-A9706A56ECC3")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class CClientReportHandlerClass : IClientReportHandler, CClientReportHandler, _IClientObjectEvents
	{
		/// <summary>
		/// DispId 1 is the number a late-bound source uses to fire this event. The source arrives
		/// as an IDispatch pointer and the status as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Reporting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object source, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string statusXml);
		/// <summary>
		/// The explicit implementation handles calls made through the _IClientObjectEvents
		/// interface, while the public method above serves calls made on the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void _IClientObjectEvents.Reporting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object source, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string statusXml);
	}
}
