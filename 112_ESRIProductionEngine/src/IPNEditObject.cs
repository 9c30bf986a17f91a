/*
 * A COM interface for an editable object: a read-only UID identifier plus a Name and a Description
 * that can be read and set, each passed as a BSTR.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("BEBE433C-7736-40C2-8C17-AFFBC73451AA")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNEditObject : IPNNamedObject
	{
		/// <summary>
		/// The DispId values matter only to IDispatch callers; this IUnknown-based interface is
		/// called by vtable slot, in declaration order.
		/// </summary>
		[DispId(1610678272)]
		UID ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(1610678273)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In,MarshalAs(UnmanagedType.BStr)]  
			set;
		}
	
		[DispId(1610678275)]
		string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In,MarshalAs(UnmanagedType.BStr)]  
			set;
		}
	}
}
