/*
 * Imports a COM enumerator of IMap objects. The interface is IUnknown-based, so Next and Reset
 * occupy vtable slots in the order declared here.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to maps sequentially.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("0F1FC15B-083F-11D1-869E-0000F8751720")]
	public interface IEnumMap
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMap Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
