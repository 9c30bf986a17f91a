/*
 * Imports by IID a COM interface whose one vtable slot, Init, takes an IReplica as an interface
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPReplica
	[Guid("A64E67F0-91D2-4B3F-8553-BC9F641CBC37")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPReplica
	{
		void Init([In][MarshalAs(UnmanagedType.Interface)] IReplica Replica);
	}

}
