namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to junction features in a geometric network.
	/// </summary>
	[Guid("91644B26-55FC-11D1-AE55-0000F80372B4")]
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	public interface IEnumJunctionFeature
	{
		/// <summary>
		/// Returns the next junction feature, or null at the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IJunctionFeature Next();

		/// <summary>
		/// Rewinds to the first junction feature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
