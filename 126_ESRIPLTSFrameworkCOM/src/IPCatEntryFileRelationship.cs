/*
 * Declares the COM interface for one relationship record linking a catalog entry to a file.
 * Through it a caller reads the record's identity and audit strings, compares the record with
 * another object, and reads or sets the tool, origin and destination UIDs. Calls go to vtable
 * slots in declaration order. Reordering, adding or removing any member, including the repeated
 * base-interface members, would call the wrong native function.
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
	/// <summary>
	/// ComImport with this Guid makes a cast to this type ask the native object for this interface
	/// ID; an object that lacks it makes the cast throw InvalidCastException.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[Guid("EB6F02A3-8BC1-44C4-9FB8-9656B962570D")]
	public interface IPCatEntryFileRelationship : ICDBRelationship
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

		/// <summary>
		/// IsEqual accepts any base object, not only another relationship; the native side decides
		/// the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// ToolID, OriginID and DestID are the only settable members; each setter passes the UID in
		/// as an in-only interface pointer.
		/// </summary>
		[DispId(1610743808)]
		UID ToolID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610743810)]
		UID OriginID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610743812)]
		UID DestID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
