/*
 * Declares the dual, dispatchable contract that GPVersionInfoClass implements. It has three
 * read-write string values and one esriVersionAccess level, with Name as the default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPVersionInfoClass
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("B855517A-7F6C-4B97-B522-F92B2644E6E6")]
	public interface IGPVersionInfo
	{
		/// <summary>
		/// Every string property here is marshalled as a BSTR on both get and set, so a null string
		/// crosses as a null BSTR.
		/// </summary>
		[DispId(1610940416)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610940418)]
		string Owner
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610940420)]
		string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// No string marshalling applies here: the access level travels as the plain
		/// esriVersionAccess enum value.
		/// </summary>
		[DispId(1610940422)]
		esriVersionAccess Access
		{
			get;
			set;
		}
	}
}
