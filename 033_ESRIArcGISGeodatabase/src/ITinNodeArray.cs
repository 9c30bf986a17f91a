/*
 * Declares a COM interface for editing a list of tin nodes by position: remove one entry, remove
 * all entries, append a node, or insert a node at an index. All four methods carry the restricted
 * type library flag and return nothing, so errors surface only as COM failures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("C0E04940-B08C-11D2-9F6A-00C04F8ECE27")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinNodeArray
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
	}
}
