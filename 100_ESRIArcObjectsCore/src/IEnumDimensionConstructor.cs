/*
 * Enumerates dimension constructors over COM: Reset rewinds and Next returns the following one.
 * Reset is declared first, and that order fixes the vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("56f0a5d1-0367-412b-876a-6fd06d1f058f")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumDimensionConstructor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDimensionConstructor Next();
	}
}
