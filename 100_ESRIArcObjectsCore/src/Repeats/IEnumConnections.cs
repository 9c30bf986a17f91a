/*
 * Binds the standard OLE connections enumerator. RemoteNext requests cConnections entries as
 * tagCONNECTDATA and sets pcFetched to the number returned, which shows when the end is reached.
 * Skip, Reset and Clone follow the usual enumerator rules.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("b196b287-bab4-101a-b69c-00aa00341d07")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConnections
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteNext([In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip([In] uint cConnections);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
	}
}
