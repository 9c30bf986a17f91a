/*
 * Declares a COM interface whose Next hands out one IStyleGalleryItem pointer per call and whose
 * Reset restarts it; declaration order fixes their vtable slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("AC0E9828-91CB-11D1-8813-080009EC732A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumStyleGalleryItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStyleGalleryItem Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
