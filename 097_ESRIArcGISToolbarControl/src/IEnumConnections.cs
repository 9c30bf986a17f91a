/*
 * Declares a COM enumerator over the connections of one connection point. Each connection comes
 * back as a tagCONNECTDATA, which in COM pairs a sink with its advise cookie.
 */
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[Guid("b196b287-bab4-101a-b69c-00aa00341d07")]
	public interface IEnumConnections
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteNext([In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip([In] uint cConnections);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Clone gives a separate enumerator that starts at the same position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
	}
}
