/*
 * Describes a native COM object that carries a UID, creator, editor, and creation and modification
 * strings, plus an equality test against another object of the base type. Its members are bound by
 * vtable order under IUnknown, so their declared order must match the native table, and the
 * strings cross as BSTRs.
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
	,Guid("0DC548C3-0E04-4469-9743-78FE3378923A")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNCustomObject : ICDBObject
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
	}
}
