/*
 * Enumerates configuration keywords over COM: Next returns the following one and Reset rewinds.
 * Declaring Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("b055bbd8-de08-49cd-a589-fffd22112cd5")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumConfigurationKeyword
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfigurationKeyword Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
