/*
 * Gives indexed access to custom objects from native COM. Count and Item are declared again from
 * the base collection interface so that their vtable slots follow declaration order.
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
	,Guid("1EC25689-B682-463E-9AAF-0CE3F1B04859")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNCustomObjectCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count
		{
			get;
		}
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNCustomObject Item([In] int i);
	}
}
