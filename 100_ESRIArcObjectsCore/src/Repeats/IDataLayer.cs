/*
 * Declares one COM call, Connect, which takes an IName argument pOptRepairName and returns a bool
 * from the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("6CA416B1-E160-11D2-9F4E-00C04F6BC78E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataLayer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Connect([In] [MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
	}
}
