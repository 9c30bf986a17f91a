namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to a collection of named ID's.
	/// </summary>
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("51959A4B-D4A5-11D1-8771-0000F8751720")]
	public interface IEnumNamedID
	{
		/// <summary>
		/// The ID is the return value and its name comes back through the out string, so both
		/// belong to the same entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Next([MarshalAs(UnmanagedType.BStr)] out string nextName);

		/// <summary>
		/// Rewinds to the first named ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
