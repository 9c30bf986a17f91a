/*
 * Imports a COM enumerator of ILocatorName objects with forward and backward steps through Next
 * and Previous, plus Clone for another enumerator of the same kind.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to a collection of LocatorName objects.
	/// </summary>
	[InterfaceType(1)]
	[Guid("8DDAEEE6-8B07-11D3-9F69-00C04F6BDF06")]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumLocatorName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILocatorName Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILocatorName Previous();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Clone is declared last, so it occupies the final vtable slot of this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLocatorName Clone();
	}
}
