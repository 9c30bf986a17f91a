/*
 * Enumerates colors over COM: Next returns the following IColor and Reset rewinds. The declaration
 * order of Next then Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("beb87092-c0b4-11d0-8379-080009b996cc")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumColors
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IColor Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
