namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to the individual map surround items.
	/// </summary>
	[TypeLibType((short) 256)]
	[Guid("FE3115EA-ED6C-11D0-8683-0000F8751720")]
	[ComImport]
	[InterfaceType(1)]
	public interface IEnumMapSurround
	{
		/// <summary>
		/// Returns the next surround item, or null at the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapSurround Next();

		/// <summary>
		/// Rewinds to the first surround.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
