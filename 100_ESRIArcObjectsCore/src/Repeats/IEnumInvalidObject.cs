/*
 * Imports a COM enumerator of IInvalidObjectInfo objects; Next returns each one as an interface
 * pointer, and both methods dispatch through IUnknown-based vtable slots in declared order.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to instances of the InvalidObjectInfo class.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("BAC25C0B-4F39-11D3-9FF8-00C04F6BDF0E")]
	[ComImport]
	public interface IEnumInvalidObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IInvalidObjectInfo Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
