/*
 * Describes a native COM object that exposes audit strings, an SQL statement and a link to a class
 * version dataset. Because it is bound through IUnknown, each call goes to a vtable slot chosen by
 * declaration order. The members inherited from the base interface are declared again first so
 * that the slots line up, and reordering or removing any of them shifts every later call.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("0286302D-B50E-4D9F-BC4A-7A19344DB9DE")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNClassVersionQuery : IPNQuery
	{
		[DispId(1610678272)]
		UID ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(1610678273)]
		string Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610678274)]
		string CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610678275)]
		string Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610678276)]
		string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		bool IsEqual([In,MarshalAs(UnmanagedType.Interface)]  ICDBObject pCDBObject);
	
		/// <summary>
		/// This property can be read and written, and its getter and setter each take their own
		/// slot, with the getter first.
		/// </summary>
		[DispId(1610743808)]
		IPLTSSQLStatement SQLStatement
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[param: In,MarshalAs(UnmanagedType.Interface)]  
			set;
		}
	
		[DispId(1610743810)]
		IPCatClassVersionDatasetRelationship ClassVersionDataset
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			
			[param: In,MarshalAs(UnmanagedType.Interface)]  
			set;
		}
	}
}
