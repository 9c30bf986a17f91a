/*
 * Declares the COM interface for one relationship record linking a class version to a dataset.
 * Through it a caller reads the record's identity and audit strings, compares the record with
 * another object, and reads or sets the tool, origin and destination UIDs. Calls go to native
 * vtable slots in declaration order, not by name. Reordering, adding or removing any member,
 * including the ones that repeat base-interface members, would call the wrong native function.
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
	/// ComImport with this Guid means a cast of a native object to this type asks it for this
	/// interface ID; if the object does not implement it, the cast throws InvalidCastException.
	/// </summary>
	[ComImport]
	[Guid("FBB1E94D-3545-45F4-9EFD-41FC4EAA7DB1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatClassVersionDatasetRelationship : ICDBRelationship
	{
		[DispId(1610678272)]
		UID ID
		{
			// InternalCall leaves the body to the runtime, which forwards the call to the native
			// slot; the returned UID arrives as an interface pointer wrapped for managed use.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		string Creator
		{
			// BStr marshaling copies the returned native string into a managed string and frees
			// the native copy.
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
		/// IsEqual accepts any object of the base object type, not only another relationship; the
		/// native side decides the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// ToolID, OriginID and DestID are the only settable members here; each setter passes the
		/// UID in as an in-only interface pointer.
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
