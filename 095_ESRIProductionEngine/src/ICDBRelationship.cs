/*
 * Describes a COM relationship record that links an origin and a destination by UID and names the
 * tool behind the link. It derives from ICDBObject but restates every base member first, with new
 * and in the same order, because interop builds the derived vtable only from its own declarations.
 * Dropping or reordering those members would shift ToolID, OriginID and DestID onto the wrong
 * native slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("142C7229-654A-4FFB-BE94-17BA3F4ACB09"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICDBRelationship : ICDBObject
	{
		[DispId(1610678272)]
		new UID ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610678273)]
		new string Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610678274)]
		new string CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610678275)]
		new string Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610678276)]
		new string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		
		/// <summary>
		/// Unlike the inherited identity members, the three link UIDs have both a getter and a
		/// setter, each its own native slot, and the setter takes the UID as an in-only interface
		/// pointer.
		/// </summary>
		[DispId(1610743808)]
		UID ToolID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// OriginID and DestID are independent settable UIDs; nothing in the declaration checks
		/// that they differ or that either is non-null.
		/// </summary>
		[DispId(1610743810)]
		UID OriginID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610743812)]
		UID DestID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
