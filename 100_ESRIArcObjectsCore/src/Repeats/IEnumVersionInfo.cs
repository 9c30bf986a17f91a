/*
 * Declares a COM enumerator that hands out one IVersionInfo pointer per Next call and restarts
 * through Reset; the declaration order sets the vtable slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("C0D27014-D933-11D1-AA7D-00C04FA37585"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumVersionInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IVersionInfo Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
