/*
 * Declares a COM interface for editing an ordered list of IItemInfo objects. Add appends, Insert
 * places an item at a position, Remove drops one item by position and RemoveAll clears the list.
 * It has no members for reading the list back.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	[Guid("2D9150AE-DDED-4D71-B672-26757CD882AF")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IItemInfos
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([In()] int Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAll();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([In(), MarshalAs(UnmanagedType.Interface)] IItemInfo ItemInfo);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Insert([In()] int Index, [In(), MarshalAs(UnmanagedType.Interface)] IItemInfo ItemInfo);
	}
}
