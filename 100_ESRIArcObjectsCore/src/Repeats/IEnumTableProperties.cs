/*
 * Declares a COM enumerator that hands out one ITableProperty pointer per Next call, with Reset to
 * restart; slot order follows declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("4657D953-5FFB-11D3-9F6C-00C04F6BC886"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTableProperties
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITableProperty Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
