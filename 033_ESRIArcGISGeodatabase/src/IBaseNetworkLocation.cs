/*
 * Declares a single-method COM interface that takes indexed GUID sets, flags and a geometry limit,
 * and returns a flag and five arrays through out parameters.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

	[Guid("C0477EBE-2561-45CF-A86B-2ABA513ED924")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBaseNetworkLocation {
		/// <summary>
		/// Every output is an out parameter, so callers must supply a variable for each one, even
		/// when they use only some of them.
		/// </summary>
		void QueryLocations([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndexedGUIDSets objectsToSynthesize, [In] bool isSynthesizingGeometry, [In] int maxGeometryCount, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference, [In] bool processConnectivity, [In] bool processContainment, [In] bool processAttachment, out bool hasExceededMaxGeometryCount, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray sourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray isLocatableList, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray geometryBagList, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationList);
	}
}
