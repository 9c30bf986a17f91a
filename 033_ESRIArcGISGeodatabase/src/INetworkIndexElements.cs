/*
 * Checks whether an EID is a valid element of a type and reports a junction's connectivity status
 * through an out enum. It also tests whether an edge is internal and dumps the topology between
 * two junctions to a named file.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("8dc4fcbb-842d-44d6-a7af-2028084107c0")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkIndexElements
	{
		bool IsValidElement([In] long EID, [In] esriElementType ElementType);
		void QueryJunctionConnectivityStatus([In] long junctionEID, out esriJunctionConnectivityStatus junctionConnectivityStatus);
		bool CheckIfInternalEdge([In] long edgeEID);
		/// <summary>
		/// fileName is marshaled as a BSTR.
		/// </summary>
		void DumpTopology([In] long startJunctionEID, [In] long endJunctionEID, [In, MarshalAs(UnmanagedType.BStr)] string fileName);
	}
}
