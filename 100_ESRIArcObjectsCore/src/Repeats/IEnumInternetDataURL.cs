/*
 * Imports a COM enumerator of IInternetDataURL objects; Next returns each one as an interface
 * pointer, and a failing HRESULT is thrown as an exception.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to internet URLs.
	/// </summary>
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("A4FAA09E-D505-40CB-A191-477FAD879EA0")]
	public interface IEnumInternetDataURL
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IInternetDataURL Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
