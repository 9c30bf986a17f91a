/*
 * Declares the COM interface of a catalog entry, a named object. Through it a caller reads the
 * entry's identity and audit strings, reads and sets its alias and description, checks whether a
 * user may see it, and orders it against another entry. Members are bound by vtable position, so
 * the base-object members at the top must keep their order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using stdole;


namespace ESRI.PLTS.Framework.COM
{
	[ComImport]
	[Guid("7C677BD9-D59D-42CB-B004-F2308E7C97B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntry : ICDBNamedObject
	{
		[DispId(1610678272)]
		UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		string Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678274)]
		string CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678275)]
		string Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678276)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// new hides the inherited Name so the property can be redeclared at its vtable position
		/// here; calling Name through this type uses this slot.
		/// </summary>
		[DispId(1610743808)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Alias and Description can be set as well as read; the managed string is copied into a
		/// BSTR for the call.
		/// </summary>
		[DispId(1610743809)]
		string Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743811)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// IsVisibleForUser takes the permission manager as an argument rather than reading one
		/// from the entry, so the caller chooses which permissions are checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsVisibleForUser([In][MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In][MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);

		/// <summary>
		/// CompareTo returns a pcatEntryCompare value rather than a signed integer, so callers test
		/// its named members instead of a sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		pcatEntryCompare CompareTo([In][MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
	}
}
