/*
 * Declares a COM enumerator with Reset, Next and a read-only Count, in that vtable order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("EFE9D2A4-1FB2-47F9-8AF9-4831FAD2DB2D"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTopologyParent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Returns an esriTopologyParent value directly rather than an interface pointer.
		/// ComAliasName only records the type-library name of the return type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.esriTopologyParent")]
		esriTopologyParent Next();

		[DispId(1610678274)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
