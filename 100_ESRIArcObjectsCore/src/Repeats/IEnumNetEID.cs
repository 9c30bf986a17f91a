namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to navigate through a collection of network element IDs.
	/// </summary>
	[InterfaceType(1)]
	[Guid("5DB91DB4-AFB4-11D0-9CCD-00805F74D243")]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumNetEID
	{
		/// <summary>
		/// Rewinds to the start of the element ID list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Advances and returns the next element ID as an integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Next();

		/// <summary>
		/// Jumps to the final element ID, so the list can then be walked backward with Prev.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Last();

		/// <summary>
		/// Steps back by one element ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Prev();
	}
}
