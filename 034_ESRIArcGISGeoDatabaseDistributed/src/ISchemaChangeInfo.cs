/*
 * COM interop contract with a single call, GetChanges, which returns schema changes as an
 * enumerator marshalled back as a COM interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("B5CCF6D9-D034-4177-8827-F1493785DE8F")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchemaChangeInfo
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumSchemaChange GetChanges();
	}
}
