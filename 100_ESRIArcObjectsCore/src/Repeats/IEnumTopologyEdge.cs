/*
 * Declares a COM enumerator of topology edges with Reset, Next and a read-only Count, in that
 * vtable order. Next returns one ITopologyEdge pointer per call, and a property getter takes a
 * slot just like a method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("9A876DB0-4A30-11D5-9FE9-00C04F6BDD7F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTopologyEdge
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyEdge Next();

		[DispId(1610678274)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
