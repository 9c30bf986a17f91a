/*
 * Enumerates configuration parameters over COM: Next returns the following one and Reset rewinds.
 * Declaring Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[Guid("75b1cca3-ee77-4a5f-8fcd-1775d6f9497b")]
	public interface IEnumConfigurationParameter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfigurationParameter Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
