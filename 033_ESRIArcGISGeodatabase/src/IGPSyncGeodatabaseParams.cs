/*
 * Imports a COM interface whose Init receives the layer options, a rollback-on-failure flag and an
 * esriSyncDirection together in one call.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPSyncGeodatabaseParams
	[Guid("2A1C978D-3DF0-4242-860B-F217E70427B4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPSyncGeodatabaseParams
	{
		void Init([In][MarshalAs(UnmanagedType.Interface)] IGPSyncLayerOptions LayerOptions, [In] bool RollbackOnFailure, [In] esriSyncDirection SyncDirection);
	}

}
