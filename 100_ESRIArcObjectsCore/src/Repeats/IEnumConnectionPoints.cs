/*
 * Binds the standard OLE connection-point enumerator in its RemoteNext form. RemoteNext requests
 * cConnections items and reports in pcFetched how many came back. Skip advances without fetching,
 * and Clone gives an independent enumerator at the same position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("b196b285-bab4-101a-b69c-00aa00341d07")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConnectionPoints
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteNext([In] uint cConnections, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip([In] uint cConnections);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
	}
}
