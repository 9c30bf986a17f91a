/*
 * Imports by IID a COM interface for editing an indexed collection of IGPReplicaDataset objects
 * through removal, clearing, appending and insertion.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets
	[Guid("871E789A-BB4D-4CF6-822E-6B6BEFA4E76E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPReplicaDatasets
	{
		/// <summary>
		/// These members map to vtable slots in declaration order, so reordering them would send
		/// calls to the wrong native method.
		/// </summary>
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In][MarshalAs(UnmanagedType.Interface)] IGPReplicaDataset GPReplicaDataset);
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IGPReplicaDataset GPReplicaDataset);
	}
}
