/*
 * Declares one COM call, DoModal, whose owning window is passed as an int aliased to OLE_HANDLE,
 * so an IntPtr handle has to be converted before the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("33B009E6-E642-11D3-A667-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphWizard
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
	}
}
