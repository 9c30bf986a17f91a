/*
 * Declares a COM dual interface that reads, writes and deletes values keyed by an INgUserData
 * object, with each value passed as a VARIANT.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("D2B9853F-BE9E-4BD5-9A40-9BAD95E04C0F")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgObjectTypeDatas
	{
		/// <summary>
		/// The returned object holds whatever VARIANT type the native side hands back, so callers
		/// check its runtime type before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUserDataValue([In] [MarshalAs(UnmanagedType.Interface)] INgUserData userData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SetUserDataValue([In] [MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In] [MarshalAs(UnmanagedType.Struct)] object userDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DeleteUserData([In] [MarshalAs(UnmanagedType.Interface)] INgUserData userData);
	}
}
