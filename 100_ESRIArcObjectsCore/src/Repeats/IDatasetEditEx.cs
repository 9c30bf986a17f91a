/*
 * Reports edit state through two out values, a bool and an int marshaled as an HRESULT, so a
 * reason code comes back without the call itself failing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("60E8162B-1AE0-11D4-9FB1-00C04F6BDF0C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatasetEditEx
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void IsBeingEdited(out bool pIsBeingEdited, [MarshalAs(UnmanagedType.Error)] out int hrReason);
	}
}
