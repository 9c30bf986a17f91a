namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to navigate through and inspect a GxObjectFactory collection.
	/// </summary>
	[TypeLibType((short) 256)]
	[Guid("3E72EA9A-5DF0-4462-AC0B-DCD13F3C409D")]
	[InterfaceType(1)]
	[ComImport]
	public interface IEnumGxObjectFactory
	{
		/// <summary>
		/// Returns the next factory, or null when the collection is exhausted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGxObjectFactory Next();

		/// <summary>
		/// Rewinds to the first factory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
