/*
 * Enumerates domains over COM: Next returns the following IDomain and Reset rewinds. Declaring
 * Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("8917197e-8884-11d2-aabb-00c04fa37b82")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumDomain
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDomain Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
