/*
 * Declares the COM interface for a list of ICKBDataset objects, which the group queries of
 * ICKBDatasetManager return. Count and Item are its only members, so callers read it by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[Guid("82764869-5476-40B7-94EE-E564F6F1C1DA")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICKBDatasetCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDataset Item([In] int i);
	}
}
