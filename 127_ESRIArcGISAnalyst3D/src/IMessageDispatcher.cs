/*
 * Dispatches or removes messages for a window handle passed as a 32-bit OLE_HANDLE. Both calls
 * share one signature and report cancellation through an optional VARIANT out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
	[Guid("BD62A8FA-8833-11D4-AB87-0008C73FD50C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMessageDispatcher
	{
		void Dispatch([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, 
			[In] bool bSingle, [Optional, MarshalAs(UnmanagedType.Struct)]out object pbCancelled);

		void Remove([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, 
			[In] bool bSingle, [Optional, MarshalAs(UnmanagedType.Struct)]out object pbCancelled);
	}
}
