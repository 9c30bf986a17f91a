/*
 * Declares a COM enumerator of topology nodes with Reset, Next and a read-only Count, in that
 * vtable order. Next returns one ITopologyNode pointer per call, and the Count getter fills the
 * third slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("0FCBD3ED-D810-40D3-92B1-1A7B451F0F4C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTopologyNode
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyNode Next();

		[DispId(1610678274)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
