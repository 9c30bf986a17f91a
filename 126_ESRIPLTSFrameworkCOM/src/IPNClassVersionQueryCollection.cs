/*
 * Gives indexed, read-only access to a set of class version query objects from native COM. Count
 * and Item are declared again from the base collection interface, and their order fixes their
 * vtable slots.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("3721B487-1F64-41FC-B58A-353F35A82880")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNClassVersionQueryCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count
		{
			get;
		}
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNClassVersionQuery Item([In] int lIndex);
	}
}
