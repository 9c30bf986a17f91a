/*
 * Imports a COM interface whose Init pairs one integer LayerID with its own esriSyncDirection,
 * which crosses as its underlying integer value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	// Definition of interface: ESRI.ArcGIS.Geodatabase.IGPSyncLayerOption
	[Guid("C365FB8C-8F5C-4354-80FC-E37424324925")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPSyncLayerOption
	{
		void Init([In] int LayerID, [In] esriSyncDirection SyncDirection);
	}

}
