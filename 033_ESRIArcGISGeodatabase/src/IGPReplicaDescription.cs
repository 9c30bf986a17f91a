/*
 * Imports a COM interface with one Init method taking an IReplica; the Guid must match the native
 * interface ID, or casts to it fail.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPReplicaDescription
	[Guid("E4C1358F-56CF-4C9B-99CD-1BF58D45F1BB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPReplicaDescription
	{
		void Init([In][MarshalAs(UnmanagedType.Interface)] IReplica Replica);
	}

}
