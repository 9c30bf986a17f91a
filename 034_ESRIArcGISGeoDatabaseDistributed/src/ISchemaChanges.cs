/*
 * Declares, for COM interop, one method that returns schema changes as an IEnumSchemaChange
 * enumerator, called through the IUnknown-based vtable slot that follows IUnknown's own methods.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("D14B724A-AC95-4CD2-9242-7235F4FB5587")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchemaChanges
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumSchemaChange GetChanges();
	}
}
