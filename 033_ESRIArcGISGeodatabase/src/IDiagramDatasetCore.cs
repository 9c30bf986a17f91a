/*
 * Declares a COM interface, bound by its GUID, for creating a diagram template from a name and for
 * looking up diagram information for an array of diagram names.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("FB82F6B3-EC6F-41F2-8682-5F1760D5091F"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDiagramDatasetCore
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IDiagramTemplate CreateDiagramTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkDiagramInfo FindDiagramInfos([In] string[] pDiagramNames);
	}
}
