/*
 * Managed view of a native list of extraction exclusions. Count gives its size and Item returns
 * one exclusion per index; both resolve by their slot order in the native vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("D9D6C0AD-243B-4670-896C-F3060D334734")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionExclusionCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionExclusion Item([In] int i);
	}
}
