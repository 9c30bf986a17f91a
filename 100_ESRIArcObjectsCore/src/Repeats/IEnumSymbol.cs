/*
 * Declares a COM enumerator that yields an ISymbol interface pointer from each Next call and
 * restarts through Reset; its vtable order is Next, then Reset.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("2F77F380-4448-11D2-97CC-0080C7E04196"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSymbol
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISymbol Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
