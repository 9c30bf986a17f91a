namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to edge features within a container.
	/// </summary>
	[Guid("655E3F50-55FC-11D1-AE55-0000F80372B4")]
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	public interface IEnumEdgeFeature
	{
		/// <summary>
		/// Returns the next edge feature, or null at the end; the marshaler converts the native
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEdgeFeature Next();

		/// <summary>
		/// Rewinds the enumeration to its start.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
