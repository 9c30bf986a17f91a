namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to navigate through and inspect an IEIDInfo collection.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("70F98340-CCF3-4293-8B1C-7CA1E3BCF97A")]
	public interface IEnumEIDInfo
	{
		/// <summary>
		/// Restarts the sequence so that the next call to Next returns the first element again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Returns the next element, or null once the sequence is exhausted; the marshaler wraps
		/// the native pointer in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEIDInfo Next();
	}
}
