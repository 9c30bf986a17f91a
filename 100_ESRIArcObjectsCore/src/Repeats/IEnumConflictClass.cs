/*
 * Enumerates conflict classes over COM: Next returns the following IConflictClass and Reset
 * rewinds. Declaring Next before Reset fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("2ba511e1-8a2f-11d2-aae3-00c04fa37585")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumConflictClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConflictClass Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
