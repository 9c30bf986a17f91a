/*
 * Declares a COM version record tied to a tool, layering tool identity, a tool modification stamp,
 * a component name and an extension onto ICDBVersion, which itself carries the ICDBObject identity
 * members. Interop lays out the vtable only from this interface's own declarations, so every
 * member of both base levels is restated with new, object members first and version members next,
 * before the tool members. Version comparison is offered three ways: against another version
 * object, against raw version data, and against another tool version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("AD9EB19E-8F87-4ECD-BEBC-8C970C612284"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICDBToolVersion : ICDBVersion
	{
		[DispId(1610678272)]
		new UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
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
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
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
		/// Version and VersionDate are writable here, although the ICDBObject identity members
		/// above stay read-only.
		/// </summary>
		[DispId(1610743808)]
		new tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743810)]
		new string VersionDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743812)]
		new string Comment
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The two comparison overloads differ in input: one takes a version interface pointer, the
		/// other a tagCDBVersionData passed by value, and both report through cdbVOCompare.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetVersionString();

		[DispId(1610809344)]
		UID ToolID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// ToolLastMod is a distinct slot from the inherited LastMod and, unlike it, has a setter
		/// taking the string as an in-only BSTR.
		/// </summary>
		[DispId(1610809345)]
		string ToolLastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		/// <summary>
		/// CompareTo is the only comparison typed on ICDBToolVersion itself and, like every method
		/// declared here, carries no DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersion pCDBToolVersion);

		[DispId(1610809348)]
		string ComponentName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		[DispId(1610809350)]
		string Extension
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
