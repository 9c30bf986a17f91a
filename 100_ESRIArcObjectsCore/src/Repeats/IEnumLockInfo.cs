namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to members that control lock information sequentially.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("0F2E4F13-93B2-11D3-9F62-00C04F6BDDD9")]
	[ComImport]
	public interface IEnumLockInfo
	{
		/// <summary>
		/// Returns the next lock entry, or null when none remain.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILockInfo Next();

		/// <summary>
		/// Rewinds to the first lock entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
