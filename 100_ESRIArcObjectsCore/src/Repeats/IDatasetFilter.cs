/*
 * Tests one IDataset against a native filter over COM and returns its bool result; the dataset is
 * passed as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("A21772E4-575C-4F74-A5AD-2FCE96597BDA")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatasetFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ApplyFilter([In] [MarshalAs(UnmanagedType.Interface)] IDataset Dataset);
	}
}
