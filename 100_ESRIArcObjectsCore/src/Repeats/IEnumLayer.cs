/*
 * Imports a COM enumerator of ILayer objects. The interface derives from IUnknown only, so callers
 * bind early through the vtable rather than through IDispatch.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to layers sequentially.
	/// </summary>
	[Guid("95D967B0-4EEA-11D0-98BE-00805F7CED21")]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumLayer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
