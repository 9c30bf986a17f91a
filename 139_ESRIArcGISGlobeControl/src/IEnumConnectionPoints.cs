// Written from its callers: part 097's declaration of the same name, in this library's namespace.
namespace ESRI.ArcGIS.TOCControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[Guid("b196b285-bab4-101a-b69c-00aa00341d07")]
	public interface IEnumConnectionPoints
	{
		/// <summary>
		/// Named RemoteNext and declared with a single out element, so fetch one point per call,
		/// passing 1 for cConnections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteNext([In] uint cConnections, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip([In] uint cConnections);

		/// <summary>
		/// Reset rewinds the enumerator so a later RemoteNext starts again from the first
		/// connection point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
	}
}
