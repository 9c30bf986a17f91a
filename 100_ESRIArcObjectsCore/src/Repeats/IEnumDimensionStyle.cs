/*
 * Enumerates dimension styles over COM: Reset rewinds and Next returns the following
 * IDimensionStyle. Declaring Reset first fixes its vtable slot before Next's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("c75d45e4-da88-11d3-80ce-00c04f601565")]
	[ComImport]
	public interface IEnumDimensionStyle
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDimensionStyle Next();
	}
}
