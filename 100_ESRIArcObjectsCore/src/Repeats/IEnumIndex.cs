/*
 * Imports an IUnknown-based COM enumerator of IIndex objects; Next and Reset map to vtable slots
 * in declaration order, so their order must not change.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to index objects sequentially.
	/// </summary>
	[Guid("23BD2B49-BF8B-11D2-AADD-00C04FA37849")]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumIndex
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IIndex Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
