/*
 * Exposes read-only details of a geodatabase lock to managed code through a COM vtable interface:
 * the user, lock kind, branch and registration numbers, lock time and duration, and service,
 * session and version names. Each member is a getter whose body the runtime supplies by calling
 * the matching native slot.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A ComImport interface takes no vtable slots from its base, so this member list alone fixes
	/// the layout after IUnknown, and reordering or removing a member shifts every later call.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("4FC115FB-1C7F-47AF-9AD8-46B9E98646C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILockInfo2 : ILockInfo
	{
		[DispId(1610678272)]
		string UserName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		esriLockType LockType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743808)]
		int BranchLockType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743809)]
		int BranchID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743810)]
		int RegistrationID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The native DATE value is converted to DateTime by the interop marshaler.
		/// </summary>
		[DispId(1610743811)]
		DateTime LockTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743812)]
		int LockDuration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743813)]
		string ServiceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743814)]
		string SessionID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743815)]
		string VersionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
