/*
 * Imports an IUnknown-based COM enumerator of IFeature objects; reordering Next and Reset would
 * shift their vtable slots and misroute calls.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to features sequentially.
	/// </summary>
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("E373DB08-56FF-11D1-AE55-0000F80372B4")]
	public interface IEnumFeature
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
