/*
 * Gives index-based access to metadata synchronizers, returning one as a COM interface and letting
 * callers switch each one on or off and read that state.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("7D41E96F-9216-4F4B-9F9D-7A524AECFBCC")]
	public interface IMetadataSynchronizerManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMetadataSynchronizer GetSynchronizer([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEnabled([In] int Index, [In] bool Enabled);

		/// <summary>
		/// In COM interop, bool crosses the boundary as VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetEnabled([In] int Index);
	}
}
