/*
 * Imports a COM enumerator of ILocator objects that can move in both directions through Next and
 * Previous, and can produce a second enumerator through Clone.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to a collection of Locator objects.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[Guid("E0F10B78-EB7C-11D2-9F47-00C04F8ED1C4")]
	[TypeLibType((short) 256)]
	public interface IEnumLocator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILocator Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILocator Previous();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Clone hands back another IEnumLocator pointer; the order Next, Previous, Reset, Clone
		/// fixes each vtable slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLocator Clone();
	}
}
